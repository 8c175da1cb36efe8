// Stand-in for the web hosts the game reaches, which can't be had here: the remote-config host (the
// studio's page on pastebin, read by the Query* scripts) and the two country-lookup hosts (ip-api.com,
// www.geoplugin.net, asked by Ads). A plain HTTP server on 127.0.0.1, and the forward proxy that
// http_proxy points at:
//   dotnet run --project stubs/WebStandIn -- PORT FILE COUNTRY
// ip-api.com answers JSON and www.geoplugin.net XML, each with COUNTRY as the country code; any other
// GET answers the file beside FILE named as the path's last part, else FILE's text (the page).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

public sealed class WebStandIn : IDisposable
{
	readonly TcpListener listener;
	readonly string file, country;
	public Action<string> log = _ => { };

	public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

	public static void Main(string[] args)
	{
		if (args.Length != 3) { Console.Error.WriteLine("usage: WebStandIn PORT FILE COUNTRY"); Environment.Exit(2); }
		var web = new WebStandIn(int.Parse(args[0]), args[1], args[2]) { log = Console.WriteLine };
		Console.WriteLine("web stand-in on 127.0.0.1:" + web.Port + ", page " + args[1] + ", country " + args[2]);
		Thread.Sleep(Timeout.Infinite);
	}

	/// <summary>Starts serving at once; port 0 takes a free one (see <see cref="Port"/>).</summary>
	public WebStandIn(int port, string file, string country)
	{
		this.file = Path.GetFullPath(file);
		this.country = country;
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		_ = Serve();
	}

	public void Dispose() => listener.Stop();

	async Task Serve()
	{
		while (true)
		{
			TcpClient client;
			try { client = await listener.AcceptTcpClientAsync(); }
			catch (Exception) { return; }
			_ = Answer(client);
		}
	}

	async Task Answer(TcpClient client)
	{
		using (client)
		using (var stream = client.GetStream())
		{
			try
			{
				var reader = new StreamReader(stream, Encoding.ASCII);
				var first = await reader.ReadLineAsync();
				if (string.IsNullOrEmpty(first)) return;
				var request = first.Split(' ');
				string host = "", line;
				while (!string.IsNullOrEmpty(line = await reader.ReadLineAsync()))
					if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = line.Substring(5).Trim();
				log(first);
				if (request[0] != "GET" || request.Length < 2)
				{
					await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 501 Not Implemented\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
					return;
				}
				// A proxy gets the whole address; a server the path and the Host header.
				var uri = new Uri(request[1].StartsWith("http://") ? request[1] : "http://" + (host == "" ? "localhost" : host) + request[1]);
				var (type, body) = Reply(uri);
				await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: " + type + "\r\nContent-Length: " +
					body.Length + "\r\nConnection: close\r\n\r\n"));
				await stream.WriteAsync(body);
			}
			catch (Exception) { }
		}
	}

	(string type, byte[] body) Reply(Uri uri)
	{
		if (uri.Host == "ip-api.com")
		{
			var json = "{\"status\":\"success\",\"countryCode\":\"" + country + "\",\"isp\":\"Web stand-in\"}";
			var callback = Query(uri, "callback");
			return ("application/json", Encoding.UTF8.GetBytes(callback == null ? json : callback + "(" + json + ");"));
		}
		if (uri.Host == "www.geoplugin.net")
			return ("application/xml", Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<geoPlugin>\n\t<geoplugin_countryCode>" +
				country + "</geoplugin_countryCode>\n</geoPlugin>\n"));
		var name = Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath));
		var beside = Path.Combine(Path.GetDirectoryName(file), name);
		if (name != "" && File.Exists(beside)) return ("application/octet-stream", File.ReadAllBytes(beside));
		return ("text/plain; charset=utf-8", File.ReadAllBytes(file));
	}

	static string Query(Uri uri, string key)
	{
		foreach (var pair in uri.Query.TrimStart('?').Split('&'))
			if (pair.StartsWith(key + "=")) return Uri.UnescapeDataString(pair.Substring(key.Length + 1));
		return null;
	}
}
