/*
 * Sends one text command to the licence server through an Indy TCP client. It returns the reply
 * lines joined into one string, or null when no attempt got reply code 200.
 */
using System;
using Indy.Sockets;

namespace PuntoVentas.Licencia
{
    internal class TcpClientIndy
    {
        public String Server { get; set; }
        public Int32 Port { get; set; }

        public TcpClientIndy(String server, Int32 port)
        {
            this.Server = server;
            this.Port = port;
        }

        public String EnviarPeticion(String comando, int lineas)
        {
            TCPClient tcp = new TCPClient();
            tcp.Host = this.Server;
            tcp.Port = this.Port;

            // Makes up to two connect-and-send attempts, swallows any exception, and stops at the
            // first reply code 200.
            for (int i = 0; i < 2; i++)
            {
                try 
                { 
                    tcp.Connect();
                    tcp.SendCmd(comando, new short[0]);
                    if (tcp.LastCmdResult.Code == "200")
                    {
                        break;
                    }
                }
                catch { }
            }

            if (tcp.LastCmdResult.Code == "200")
            {
                String resultado = null;
                // Joins the lines with no separators, and a lineas of 0 returns null.
                for (int i = 0; i < lineas; i++)
                {
                    resultado += tcp.Socket.ReadLn();
                }

                return resultado;
            }
            else
            {
                return null;
            }
        }
    }
}
