// Stand-in for the central store server, which can't be had here. It answers only the call the
// A/R module makes (frmAccountCard.Store.cs): GET /api/extension/ar/getaccount?id=<account ID>, with the
// account's sync identifier as JSON ({"ID":5,"SyncGuid":"..."}). It gives each account ID a SyncGuid
// on the first request and answers the same one after; an ID of 0 or less (an account not yet saved)
// gets "{}". It keeps the identifiers in memory while it runs.
// Usage: CentralServer.exe <port>   (listens on http://127.0.0.1:<port>/)
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace CentralServer
{
	internal static class Program
	{
		const string ACCOUNT_PATH = "/api/extension/ar/getaccount";

		static readonly Dictionary<int, Guid> accounts = new Dictionary<int, Guid>();

		static int Main(string[] args)
		{
			int port;
			if (args.Length < 1 || !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: CentralServer <port>");
				return 1;
			}

			var listener = new HttpListener();
			listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
			listener.Start();
			Console.WriteLine("Central server stand-in listening on http://127.0.0.1:{0}/", port);

			while (listener.IsListening)
			{
				HttpListenerContext ctx = listener.GetContext();
				try
				{
					Answer(ctx);
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine(ex.Message);
				}
			}
			return 0;
		}

		static void Answer(HttpListenerContext ctx)
		{
			HttpListenerRequest req = ctx.Request;
			HttpListenerResponse res = ctx.Response;
			string body;

			if (req.HttpMethod != "GET" || !string.Equals(req.Url.AbsolutePath.TrimEnd('/'), ACCOUNT_PATH, StringComparison.OrdinalIgnoreCase))
			{
				res.StatusCode = 404;
				body = "{}";
			}
			else
			{
				int id;
				int.TryParse(req.QueryString["id"], out id);
				body = GetAccount(id);
			}

			Console.WriteLine("{0} {1} -> {2}", req.HttpMethod, req.Url.PathAndQuery, body);
			byte[] data = Encoding.UTF8.GetBytes(body);
			res.ContentType = "application/json; charset=utf-8";
			res.ContentLength64 = data.Length;
			res.OutputStream.Write(data, 0, data.Length);
			res.Close();
		}

		static string GetAccount(int id)
		{
			if (id <= 0)
				return "{}";

			Guid guid;
			lock (accounts)
			{
				if (!accounts.TryGetValue(id, out guid))
				{
					guid = Guid.NewGuid();
					accounts.Add(id, guid);
				}
			}
			return string.Format("{{\"ID\":{0},\"SyncGuid\":\"{1}\"}}", id, guid.ToString("D"));
		}
	}
}
