// Stand-in for the Indy.Sockets TCP client (Indy for .NET, not on NuGet), with only the members
// 028's TcpClientIndy uses: a line-based command client over System.Net.Sockets. SendCmd writes
// the command line and reads the reply line "NNN text"; its code lands in LastCmdResult.Code.
using System.IO;
using System.Net.Sockets;

namespace Indy.Sockets
{
    public class ReplyResult { public string Code { get; set; } = ""; public string Text { get; set; } = ""; }

    public class LineSocket
    {
        internal StreamReader Reader;
        public string ReadLn() { return Reader == null ? null : Reader.ReadLine(); }
    }

    public class TCPClient
    {
        TcpClient client; StreamWriter writer;
        public string Host { get; set; }
        public int Port { get; set; }
        public ReplyResult LastCmdResult { get; private set; } = new ReplyResult();
        public LineSocket Socket { get; } = new LineSocket();

        public void Connect()
        {
            client?.Close();
            client = new TcpClient(Host, Port);
            var stream = client.GetStream();
            Socket.Reader = new StreamReader(stream);
            writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
        }

        public ReplyResult SendCmd(string cmd, short[] allowedResponses)
        {
            writer.WriteLine(cmd);
            var line = Socket.ReadLn() ?? "";
            LastCmdResult = new ReplyResult { Code = line.Length >= 3 ? line.Substring(0, 3) : line, Text = line.Length > 4 ? line.Substring(4) : "" };
            return LastCmdResult;
        }
    }
}
