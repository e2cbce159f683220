// Stand-in for the Nancy 1.x web framework, which no package registry serves: the members that the Hydra modules call
// (modules and their GET routes, responses, model binding, views, Basic authentication), hosted on HttpListener.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Nancy.Security;

namespace Nancy
{
	public enum HttpStatusCode
	{
		OK = 200,
		Unauthorized = 401,
		Forbidden = 403,
		NotFound = 404,
		InternalServerError = 500
	}

	public interface IRootPathProvider
	{
		string GetRootPath();
	}

	public class Response
	{
		public Response()
		{
			Contents = stream => { };
			ContentType = "text/html";
			StatusCode = HttpStatusCode.OK;
			Headers = new Dictionary<string, string>();
		}

		public Action<Stream> Contents { get; set; }
		public string ContentType { get; set; }
		public HttpStatusCode StatusCode { get; set; }
		public IDictionary<string, string> Headers { get; set; }

		public static implicit operator Response(HttpStatusCode statusCode)
		{
			return new Response { StatusCode = statusCode };
		}

		public static implicit operator Response(string content)
		{
			return new Responses.TextResponse(content, "text/html");
		}
	}

	public class Url
	{
		public string Scheme { get; set; }
		public string HostName { get; set; }
		public int? Port { get; set; }
		public string BasePath { get; set; }
		public string Path { get; set; }
		public string Query { get; set; }

		public string SiteBase
		{
			get { return string.Format("{0}://{1}{2}", Scheme, HostName, Port.HasValue ? ":" + Port : ""); }
		}

		public override string ToString()
		{
			return SiteBase + BasePath + Path + Query;
		}
	}

	public class Request
	{
		public Url Url { get; set; }
		public IDictionary<string, string> Query { get; set; }
		public IDictionary<string, string> Headers { get; set; }
	}

	public class NancyContext
	{
		public Request Request { get; set; }
		public IUserIdentity CurrentUser { get; set; }
	}

	public interface IResponseFormatter
	{
		Response AsText(string content, string contentType);
	}

	public class ViewRenderer
	{
		private readonly NancyModule _module;

		public ViewRenderer(NancyModule module)
		{
			_module = module;
		}

		/// <summary>
		/// Renders a view of the Views folder: each @Model.Name in it becomes that property of the model.
		/// </summary>
		public Response this[string viewName, object model]
		{
			get
			{
				var path = System.IO.Path.Combine(_module.RootPath, "Views", viewName);
				// A missing view gives 404 here, whereas Nancy throws a ViewNotFoundException,
				// which it turns into a 500 response.
				if (!File.Exists(path))
					return HttpStatusCode.NotFound;
				var html = Regex.Replace(File.ReadAllText(path), @"@Model\.(\w+)", m =>
				{
					var property = model.GetType().GetProperty(m.Groups[1].Value);
					return property == null ? m.Value : WebUtility.HtmlEncode(Convert.ToString(property.GetValue(model, null)));
				});
				return new Responses.TextResponse(html, "text/html");
			}
		}
	}

	public class RouteBuilder
	{
		private readonly NancyModule _module;

		public RouteBuilder(NancyModule module)
		{
			_module = module;
		}

		public Func<dynamic, dynamic> this[string path]
		{
			set { _module.Routes.Add(new KeyValuePair<string, Func<dynamic, dynamic>>(path, value)); }
		}
	}

	/// <summary>
	/// The route parameters of a request, read as dynamic members.
	/// </summary>
	public class DynamicDictionary : DynamicObject
	{
		private readonly Dictionary<string, string> _values;

		public DynamicDictionary(Dictionary<string, string> values)
		{
			_values = values;
		}

		public override bool TryGetMember(GetMemberBinder binder, out object result)
		{
			string value;
			// A missing route parameter gives null here, and each value is a plain string, whereas
			// Nancy's DynamicDictionary gives a DynamicDictionaryValue whose HasValue is false
			// when the parameter is missing.
			result = _values.TryGetValue(binder.Name, out value) ? value : null;
			return true;
		}
	}

	public abstract class NancyModule : IResponseFormatter
	{
		internal readonly List<KeyValuePair<string, Func<dynamic, dynamic>>> Routes = new List<KeyValuePair<string, Func<dynamic, dynamic>>>();
		internal readonly List<Func<NancyContext, Response>> BeforeHooks = new List<Func<NancyContext, Response>>();

		protected NancyModule(string modulePath)
		{
			ModulePath = "/" + (modulePath ?? "").Trim('/');
			Get = new RouteBuilder(this);
			View = new ViewRenderer(this);
		}

		public string ModulePath { get; }
		public RouteBuilder Get { get; }
		public ViewRenderer View { get; }
		public NancyContext Context { get; internal set; }
		internal string RootPath { get; set; }

		public Request Request
		{
			get { return Context.Request; }
		}

		public IResponseFormatter Response
		{
			get { return this; }
		}

		public void AddBeforeHook(Func<NancyContext, Response> hook)
		{
			BeforeHooks.Add(hook);
		}

		Response IResponseFormatter.AsText(string content, string contentType)
		{
			return new Responses.TextResponse(content, contentType);
		}
	}

	/// <summary>
	/// Serves the routes of the modules on HttpListener; a module is made anew for each request.
	/// </summary>
	public class NancyHost : IDisposable
	{
		private readonly HttpListener _listener = new HttpListener();
		private readonly IEnumerable<Func<NancyModule>> _modules;
		private readonly IRootPathProvider _rootPath;
		private readonly Authentication.Basic.BasicAuthenticationConfiguration _authentication;

		public NancyHost(IEnumerable<Func<NancyModule>> modules, IRootPathProvider rootPath, Authentication.Basic.BasicAuthenticationConfiguration authentication, params Uri[] baseUris)
		{
			_modules = modules;
			_rootPath = rootPath;
			_authentication = authentication;
			foreach (var uri in baseUris)
				_listener.Prefixes.Add(uri.ToString().TrimEnd('/') + "/");
		}

		public void Start()
		{
			_listener.Start();
			new Thread(Listen) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			_listener.Stop();
		}

		public void Dispose()
		{
			_listener.Close();
		}

		private void Listen()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = _listener.GetContext();
				}
				catch (HttpListenerException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(state => Handle(context));
			}
		}

		private void Handle(HttpListenerContext http)
		{
			Response response;
			try
			{
				response = Dispatch(http.Request);
			}
			catch (Exception e)
			{
				response = new Responses.TextResponse(e.Message, "text/plain") { StatusCode = HttpStatusCode.InternalServerError };
			}
			http.Response.StatusCode = (int)response.StatusCode;
			http.Response.ContentType = response.ContentType;
			foreach (var header in response.Headers)
				http.Response.Headers[header.Key] = header.Value;
			var body = new MemoryStream();
			response.Contents(body);
			http.Response.ContentLength64 = body.Length;
			body.WriteTo(http.Response.OutputStream);
			http.Response.Close();
		}

		private Response Dispatch(HttpListenerRequest http)
		{
			var path = "/" + http.Url.AbsolutePath.Trim('/');
			var request = new Request
			{
				Url = new Url { Scheme = http.Url.Scheme, HostName = http.Url.Host, Port = http.Url.Port, BasePath = "", Path = http.Url.AbsolutePath, Query = http.Url.Query },
				Query = http.QueryString.AllKeys.Where(k => k != null).ToDictionary(k => k, k => http.QueryString[k], StringComparer.OrdinalIgnoreCase),
				Headers = http.Headers.AllKeys.ToDictionary(k => k, k => http.Headers[k], StringComparer.OrdinalIgnoreCase)
			};
			// Only GET is served here, and every other method, HEAD included, gets 404; Nancy also
			// answers HEAD from the GET routes.
			if (http.HttpMethod != "GET")
				return HttpStatusCode.NotFound;
			foreach (var create in _modules)
			{
				var module = create();
				foreach (var route in module.Routes)
				{
					// The first route that matches wins here, taken in module order and then route
					// order, whereas Nancy picks the best-scoring match, so there a literal
					// segment outranks a {capture} whatever the order.
					var parameters = Match(module.ModulePath.TrimEnd('/') + "/" + route.Key.Trim('/'), path);
					if (parameters == null)
						continue;
					var context = new NancyContext { Request = request, CurrentUser = _authentication == null ? null : _authentication.Authenticate(request) };
					module.Context = context;
					module.RootPath = _rootPath.GetRootPath();
					foreach (var hook in module.BeforeHooks)
					{
						var refused = hook(context);
						if (refused != null)
						{
							if (refused.StatusCode == HttpStatusCode.Unauthorized && _authentication != null)
								refused.Headers["WWW-Authenticate"] = "Basic realm=\"" + _authentication.Realm + "\"";
							return refused;
						}
					}
					object result = route.Value(new DynamicDictionary(parameters));
					return result as Response ?? (result is HttpStatusCode ? (Response)(HttpStatusCode)result : (Response)Convert.ToString(result));
				}
			}
			return HttpStatusCode.NotFound;
		}

		private static Dictionary<string, string> Match(string pattern, string path)
		{
			var expression = "^" + Regex.Replace(Regex.Escape("/" + pattern.Trim('/')), @"\\\{(\w+)}", m => "(?<" + m.Groups[1].Value + ">[^/]+)") + "/?$";
			var regex = new Regex(expression, RegexOptions.IgnoreCase);
			var match = regex.Match(path);
			if (!match.Success)
				return null;
			return regex.GetGroupNames().Where(n => !char.IsDigit(n[0])).ToDictionary(n => n, n => Uri.UnescapeDataString(match.Groups[n].Value));
		}
	}
}

namespace Nancy.Responses
{
	public class TextResponse : Response
	{
		public TextResponse(string content, string contentType)
		{
			var bytes = Encoding.UTF8.GetBytes(content ?? "");
			Contents = stream => stream.Write(bytes, 0, bytes.Length);
			ContentType = contentType;
		}
	}
}

namespace Nancy.ModelBinding
{
	public static class ModuleExtensions
	{
		/// <summary>
		/// Makes a model from the query string: each property takes the value of the key of its name.
		/// </summary>
		public static T Bind<T>(this NancyModule module) where T : new()
		{
			var model = new T();
			foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite))
			{
				string value;
				// Only the query string is read here, whereas Nancy's binder also takes form
				// fields, route parameters and a JSON or XML body.
				if (module.Request.Query.TryGetValue(property.Name, out value))
					property.SetValue(model, Convert.ChangeType(value, property.PropertyType), null);
			}
			return model;
		}
	}
}

namespace Nancy.Security
{
	public interface IUserIdentity
	{
		string UserName { get; }
		IEnumerable<string> Claims { get; }
	}

	public static class ModuleSecurity
	{
		/// <summary>
		/// Refuses the module's routes with 401 to a request that carries no signed-in user.
		/// </summary>
		public static void RequiresAuthentication(this NancyModule module)
		{
			module.AddBeforeHook(context => context.CurrentUser == null || string.IsNullOrWhiteSpace(context.CurrentUser.UserName) ? (Response)HttpStatusCode.Unauthorized : null);
		}
	}
}

namespace Nancy.Authentication.Basic
{
	public interface IUserValidator
	{
		IUserIdentity Validate(string username, string password);
	}

	public class BasicAuthenticationConfiguration
	{
		public BasicAuthenticationConfiguration(IUserValidator userValidator, string realm)
		{
			UserValidator = userValidator;
			Realm = realm;
		}

		public IUserValidator UserValidator { get; }
		public string Realm { get; }

		/// <summary>
		/// The user of the request's Basic credentials, as the validator finds it; null where there are none.
		/// </summary>
		public IUserIdentity Authenticate(Request request)
		{
			string header;
			if (!request.Headers.TryGetValue("Authorization", out header) || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
				return null;
			string credentials;
			try
			{
				credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
			}
			catch (FormatException)
			{
				return null;
			}
			int colon = credentials.IndexOf(':');
			return colon < 0 ? null : UserValidator.Validate(credentials.Substring(0, colon), credentials.Substring(colon + 1));
		}
	}
}
