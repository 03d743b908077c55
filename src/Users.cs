/*
 * Serializable account record: login, password and one permission flag.
 */
using System;

namespace RadminM
{
    [Serializable]
    public class Users
    {
        public string Login { get; set; }
        public string Pass { get; set; }
        public bool Permis { get; set; }
    }
}
