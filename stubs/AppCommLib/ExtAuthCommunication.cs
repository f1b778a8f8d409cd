// Stands in for the outside AppCommLib's ExtAuthCommunication, the external-authentication receiver that
// Abacus.Konica's KonicaServer can start beside the sign-in server: ServerStart(port) listens on 127.0.0.1:port,
// hands each line it reads to ExtAuthEvent and writes back the handler's answer; ServerStop() ends it.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace AppCommLib
{
    public class ExtAuthEventArgs : EventArgs
    {
        public string Message;

        public ExtAuthEventArgs(string message)
        {
            Message = message;
        }
    }

    public class ExtAuthCommunication
    {
        public delegate string ExtAuthEventHandler(Object sender, ExtAuthEventArgs e);

        public event ExtAuthEventHandler ExtAuthEvent;

        private TcpListener m_Listener;

        public void ServerStart(int port)
        {
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void ServerStop()
        {
            if (m_Listener != null)
                m_Listener.Stop();
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = m_Listener.AcceptTcpClient())
                    {
                        StreamReader reader = new StreamReader(client.GetStream());
                        StreamWriter writer = new StreamWriter(client.GetStream());
                        string line = reader.ReadLine();
                        ExtAuthEventHandler handler = ExtAuthEvent;
                        writer.WriteLine(handler != null && line != null ? handler(this, new ExtAuthEventArgs(line)) : string.Empty);
                        writer.Flush();
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
