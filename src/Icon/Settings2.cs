/*
 * Serializable settings holder; defaults give StartMode off, IconShow on, and no log path.
 */
using System;

namespace RadminM.Icon
{
    [Serializable]
    public class Settings2
    {
        public bool StartMode { set; get; }
        public bool IconShow { set; get; }
        public string PathLog { set; get; }
        public Settings2()
        {
            StartMode = false;
            IconShow = true;
            PathLog = null;
        }
    }
}
