// Stand-in for the VIX (VistA imaging exchange) service that Hydra asks for security tokens, user details, provider
// tokens and treating facilities; it answers from a users-and-facilities file. mono Vix.exe [DATA_FILE] [ADDRESS]
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace Vix
{
	public class VixService
	{
		private readonly XDocument _data;
		private readonly ConcurrentDictionary<string, XElement> _tokens = new ConcurrentDictionary<string, XElement>();
		private readonly HttpListener _listener = new HttpListener();

		public VixService(string dataFile, string address)
		{
			_data = XDocument.Load(dataFile);
			_listener.Prefixes.Add(address.TrimEnd('/') + "/vix/");
		}

		public void Start()
		{
			_listener.Start();
			new Thread(() =>
			{
				while (_listener.IsListening)
				{
					try
					{
						var context = _listener.GetContext();
						ThreadPool.QueueUserWorkItem(state => Handle(context));
					}
					catch (Exception)
					{
						return;
					}
				}
			}) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			_listener.Close();
		}

		private void Handle(HttpListenerContext context)
		{
			int status = 200;
			string body;
			var request = context.Request;
			var user = request.Headers["X-Vix-Token"] == null ? null : _tokens.TryGetValue(request.Headers["X-Vix-Token"], out var u) ? u : null;
			switch (request.Url.AbsolutePath.TrimEnd('/').Split('/').Last())
			{
				case "token":
					user = Authenticate(request.Headers["Authorization"]);
					body = user == null ? "Unknown user or wrong password" : Token(user);
					status = user == null ? 401 : 200;
					break;
				case "user":
					body = user == null ? "Invalid token" : new JavaScriptSerializer().Serialize(new { IsAdmin = (bool)user.Attribute("admin"), Id = (string)user.Attribute("id") });
					break;
				case "providertoken":
					body = user == null || request.QueryString["id"] != (string)user.Attribute("id") ? "Invalid token" : Token(user);
					break;
				case "facilities":
					var facilities = _data.Root.Elements("patient").Where(p => (string)p.Attribute("icn") == request.QueryString["icn"]).Elements("facility")
						.Select(f => new { InstitutionIEN = (string)f.Attribute("ien"), InstitutionName = (string)f.Attribute("name"), FacilityType = (string)f.Attribute("type") });
					body = user == null ? "Invalid token" : new JavaScriptSerializer().Serialize(facilities.ToList());
					break;
				default:
					status = 404;
					body = "Not found";
					break;
			}
			if (body == "Invalid token")
				status = 401;
			Console.WriteLine("{0:s} {1} {2} -> {3}", DateTime.Now, request.HttpMethod, request.Url.PathAndQuery, status);
			var bytes = Encoding.UTF8.GetBytes(body);
			context.Response.StatusCode = status;
			context.Response.ContentType = body.StartsWith("[") || body.StartsWith("{") ? "application/json" : "text/plain";
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		private XElement Authenticate(string header)
		{
			if (header == null || !header.StartsWith("Basic "))
				return null;
			var credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
			return _data.Root.Elements("user").FirstOrDefault(u => (string)u.Attribute("name") == credentials[0] && credentials.Length == 2 && (string)u.Attribute("password") == credentials[1]);
		}

		private string Token(XElement user)
		{
			var token = Guid.NewGuid().ToString("N");
			_tokens[token] = user;
			return token;
		}
	}

	public static class Program
	{
		public static void Main(string[] args)
		{
			var address = args.Length > 1 ? args[1] : "http://127.0.0.1:8095/";
			new VixService(args.Length > 0 ? args[0] : Path.Combine("data", "vix.xml"), address).Start();
			Console.WriteLine("VIX stand-in at {0}vix/; Ctrl+C stops.", address);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
