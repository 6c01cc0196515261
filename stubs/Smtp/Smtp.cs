// Stands in for the mail server that 004's Correo (error reports) and 022's
// FrmRecuperarConstrasena (password-recovery mail) send through (the settings pv:smtpServer,
// pv:port, pv:useSSL, pv:senderPassword). Usage: mono Smtp.exe [port=2525] [folder=mail].
// It listens on 127.0.0.1 only, speaks plain SMTP (no TLS), takes any AUTH LOGIN/PLAIN
// credentials and keeps each message it accepts as one .eml file in the folder.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Smtp
{
    /// <summary>
    /// Runs one background thread per connection and tells commands apart by their first four
    /// letters only. MAIL sets the sender and clears the recipients, RCPT adds one recipient, and
    /// DATA saves the dot-unstuffed body under X-Envelope-From and X-Envelope-To headers. A counter
    /// raised atomically keeps file names apart for messages saved in the same millisecond.
    /// </summary>
    static class Program
    {
        static string carpeta;
        static int numero;

        static void Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 2525;
            carpeta = Path.GetFullPath(args.Length > 1 ? args[1] : "mail");
            Directory.CreateDirectory(carpeta);
            var listener = new TcpListener(IPAddress.Loopback, puerto);
            listener.Start();
            Console.WriteLine("SMTP stand-in on 127.0.0.1:" + puerto + ", messages in " + carpeta);
            while (true)
            {
                var cliente = listener.AcceptTcpClient();
                new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
            }
        }

        static void Atender(TcpClient cliente)
        {
            using (cliente)
            using (var flujo = cliente.GetStream())
            {
                var lector = new StreamReader(flujo, Encoding.UTF8);
                var escritor = new StreamWriter(flujo, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                escritor.WriteLine("220 localhost SMTP stand-in");
                string remitente = null, destinatarios = "";
                string linea;
                try
                {
                    while ((linea = lector.ReadLine()) != null)
                    {
                        string orden = linea.Length >= 4 ? linea.Substring(0, 4).ToUpperInvariant() : linea.ToUpperInvariant();
                        if (orden == "EHLO")
                        {
                            escritor.WriteLine("250-localhost");
                            escritor.WriteLine("250 AUTH LOGIN PLAIN");
                        }
                        else if (orden == "AUTH")
                        {
                            string[] partes = linea.Split(' ');
                            if (partes.Length > 1 && partes[1].ToUpperInvariant() == "LOGIN")
                            {
                                escritor.WriteLine("334 VXNlcm5hbWU6");
                                lector.ReadLine();
                                escritor.WriteLine("334 UGFzc3dvcmQ6");
                                lector.ReadLine();
                            }
                            else if (partes.Length == 2)
                            {
                                escritor.WriteLine("334 ");
                                lector.ReadLine();
                            }
                            escritor.WriteLine("235 Authentication successful");
                        }
                        else if (orden == "MAIL")
                        {
                            remitente = linea.Substring(linea.IndexOf(':') + 1).Trim();
                            destinatarios = "";
                            escritor.WriteLine("250 OK");
                        }
                        else if (orden == "RCPT")
                        {
                            destinatarios += (destinatarios.Length > 0 ? ", " : "") + linea.Substring(linea.IndexOf(':') + 1).Trim();
                            escritor.WriteLine("250 OK");
                        }
                        else if (orden == "DATA")
                        {
                            // A real server answers 503 to DATA sent before MAIL and RCPT, but
                            // this one accepts it at any time; without an earlier MAIL, the
                            // X-Envelope-From header stays empty.
                            escritor.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var mensaje = new StringBuilder();
                            mensaje.Append("X-Envelope-From: ").Append(remitente).Append("\r\n");
                            mensaje.Append("X-Envelope-To: ").Append(destinatarios).Append("\r\n");
                            while ((linea = lector.ReadLine()) != null && linea != ".")
                                mensaje.Append(linea.StartsWith(".") ? linea.Substring(1) : linea).Append("\r\n");
                            Guardar(mensaje.ToString());
                            escritor.WriteLine("250 OK: queued");
                        }
                        else if (orden == "QUIT")
                        {
                            escritor.WriteLine("221 Bye");
                            return;
                        }
                        else if (orden == "HELO" || orden == "RSET" || orden == "NOOP")
                            escritor.WriteLine("250 OK");
                        else
                            escritor.WriteLine("502 Command not implemented");
                    }
                }
                catch (IOException)
                {
                    // The client closed the connection.
                }
            }
        }

        static void Guardar(string mensaje)
        {
            string nombre = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref numero) + ".eml";
            File.WriteAllText(Path.Combine(carpeta, nombre), mensaje, new UTF8Encoding(false));
            Console.WriteLine("message kept: " + nombre);
        }
    }
}
