// Stands in for the mail server that statement e-mail is sent to: a small SMTP sink that listens
// on 127.0.0.1:<port>, speaks enough SMTP to accept mail, and writes each message it receives,
// as it came (headers, body and attachments), to a .eml file in the folder given.
// Usage: SmtpSink.exe <port> <folder>
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
	static class Program
	{
		static string folder;
		static int count;

		static int Main(string[] args)
		{
			int port;
			if (args.Length != 2 || !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: SmtpSink <port> <folder>");
				return 2;
			}
			folder = Path.GetFullPath(args[1]);
			Directory.CreateDirectory(folder);

			var listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("SMTP sink on 127.0.0.1:{0}, writing to {1}", port, folder);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		static void Serve(TcpClient client)
		{
			try
			{
				using (client)
				using (NetworkStream stream = client.GetStream())
				{
					var reader = new StreamReader(stream, Encoding.ASCII);
					var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
					writer.WriteLine("220 localhost SMTP sink ready");
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						string verb = line.Length < 4 ? line.ToUpperInvariant() : line.Substring(0, 4).ToUpperInvariant();
						switch (verb)
						{
							case "HELO":
							case "EHLO":
								writer.WriteLine("250 localhost");
								break;
							case "MAIL":
							case "RCPT":
							case "RSET":
							case "NOOP":
								writer.WriteLine("250 OK");
								break;
							case "DATA":
								writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
								Save(ReadData(reader));
								writer.WriteLine("250 OK: queued");
								break;
							case "QUIT":
								writer.WriteLine("221 Bye");
								return;
							default:
								writer.WriteLine("502 Command not implemented");
								break;
						}
					}
				}
			}
			catch (IOException)
			{
				// The client went away.
			}
		}

		static string ReadData(StreamReader reader)
		{
			var message = new StringBuilder();
			string line;
			while ((line = reader.ReadLine()) != null && line != ".")
				// A leading dot was doubled by the sender (RFC 5321, 4.5.2).
				message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
			return message.ToString();
		}

		static void Save(string message)
		{
			int n = Interlocked.Increment(ref count);
			string name = string.Format("{0:yyyyMMdd_HHmmss}_{1:0000}.eml", DateTime.Now, n);
			File.WriteAllText(Path.Combine(folder, name), message, Encoding.ASCII);
			Console.WriteLine("received {0}", name);
		}
	}
}
