/*
 * Per-client record: address, login, a timestamp, and two flags that start true.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace RadminM
{
    public class IpClient
    {
        public IPAddress Ip;

        public bool First = true;

        public DateTime Overview;

        public bool Duplex = true;

        public string Login = "";
    }
}
