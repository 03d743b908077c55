using System.Text;
using System.Net.Sockets;

namespace RadminM
{
    public class StateObject
    {
        // Client  socket.
        public Socket workSocket = null;
        // Size of receive buffer.
        public const int BufferSize = 1024;

        // Receive buffer.
        public byte[] buffer = new byte[BufferSize];
        // Received data string.
        public StringBuilder sb = new StringBuilder();

        /// <summary>
        /// Replaces both buffers with new ones rather than clearing them, so a reference held
        /// elsewhere keeps its old contents.
        /// </summary>
        public void ResetBuf()
        {
            buffer = new byte[BufferSize];
            sb = new StringBuilder();
        }
    }
}
