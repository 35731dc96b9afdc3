// Stand-in for the SMTP server that the settings centre's mailbox test (OptionViewModel.SendEmil) sends through.
// Plain: `mono SmtpServer.exe [port]` listens on 127.0.0.1 (port 25 by default), accepts any sender, recipient and
// mail without authentication, and prints each mail it receives. Enter 127.0.0.1 as the mailbox's server name.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SmtpServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 25);
            listener.Start();
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    Serve(new StreamReader(stream, Encoding.UTF8), new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true });
                }
            }
        }

        private static void Serve(StreamReader reader, StreamWriter writer)
        {
            writer.WriteLine("220 localhost SMTP");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string verb = line.Split(' ')[0].ToUpperInvariant();
                if (verb == "QUIT")
                {
                    writer.WriteLine("221 Bye");
                    return;
                }
                // DATA is accepted even before any MAIL or RCPT, whereas an RFC 5321 server
                // answers 503 to that bad sequence.
                if (verb == "DATA")
                {
                    writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                    StringBuilder mail = new StringBuilder();
                    while ((line = reader.ReadLine()) != null && line != ".")
                    {
                        mail.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                    }
                    Console.WriteLine(mail);
                    writer.WriteLine("250 OK");
                }
                else if (verb == "EHLO" || verb == "HELO" || verb == "MAIL" || verb == "RCPT" || verb == "RSET" || verb == "NOOP")
                {
                    writer.WriteLine("250 OK");
                }
                else
                {
                    // AUTH and STARTTLS also land here, so a client that insists on either cannot
                    // send.
                    writer.WriteLine("502 Command not implemented");
                }
            }
        }
    }
}
