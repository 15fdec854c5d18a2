// Stand-in for the maker's utility library (namespace Process): a line-based TCP server for the club's other software.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Process
{
    /// <summary>
    /// Listens from construction on (all addresses when IP is empty). Each line a client sends (UTF-8, \n or \r\n)
    /// raises DataReceived; Send writes a line to every client. Handlers run on background threads.
    /// </summary>
    public class Server
    {
        #region Internal Variables

        readonly TcpListener Listener;
        readonly List<Socket> Clients = new List<Socket>();
        #endregion

        #region Events

        public event EventHandler3 DataReceived;
        public event EventHandler4 ClientConnected;
        #endregion

        public Server(ushort Port, string IP)
        {
            Listener = new TcpListener(string.IsNullOrEmpty(IP) ? IPAddress.Any : IPAddress.Parse(IP), Port);
            Listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        #region Methods

        void Accept()
        {
            try
            {
                while (true)
                {
                    Socket Socket = Listener.AcceptSocket();
                    lock (Clients) Clients.Add(Socket);
                    new Thread(() => Receive(Socket)) { IsBackground = true }.Start();
                }
            }
            catch { } // Stop closed the listener
        }

        void Receive(Socket Socket)
        {
            try
            {
                ClientConnected?.Invoke(Socket);
                using (StreamReader Reader = new StreamReader(new NetworkStream(Socket), new UTF8Encoding(false)))
                    for (string Line; (Line = Reader.ReadLine()) != null;)
                        DataReceived?.Invoke(Socket, Line);
            }
            catch { }
            Drop(Socket);
        }

        void Drop(Socket Socket)
        {
            lock (Clients) Clients.Remove(Socket);
            Socket.Close();
        }

        public void Send(string Text)
        {
            byte[] Data = Encoding.UTF8.GetBytes(Text + "\r\n");
            lock (Clients)
                foreach (Socket Socket in Clients.ToArray())
                {
                    try { Socket.Send(Data); }
                    catch { Drop(Socket); }
                }
        }

        public void Stop()
        {
            Listener.Stop();
            lock (Clients)
                foreach (Socket Socket in Clients.ToArray()) Drop(Socket);
        }
        #endregion
    }
}
