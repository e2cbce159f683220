using System;
using System.Collections.Generic;
using System.Configuration;
using Hydra.Web.Common;
using Nancy;
using Nancy.Authentication.Basic;
using Nancy.Security;

namespace Hydra.Web.Contracts
{
	public interface IHydraParentContext
	{
		bool IsTestPageAuthenticationRequired { get; }
		bool EnableTestPage();
	}
}

namespace Hydra.Web.Common
{
	public class UserIdentity : IUserIdentity
	{
		public HttpStatusCode HttpStatusCode { get; set; }
		public string UserName { get; set; }
		public string Message { get; set; }
		public IEnumerable<string> Claims { get; set; }
	}

	public static class PolicyUtil
	{
		/// <summary>
		/// A policy is on or off as the appSettings key "Policy.NAME" says, else as the default given.
		/// </summary>
		public static bool IsPolicyEnabled(string name, bool defaultValue)
		{
			bool value;
			return bool.TryParse(ConfigurationManager.AppSettings["Policy." + name], out value) ? value : defaultValue;
		}
	}
}

namespace Hydra.Web
{
	/// <summary>
	/// The route prefixes and the API address of the service, from the appSettings of its configuration.
	/// </summary>
	public static class HydraConfiguration
	{
		public static string ViewerRoutePrefix { get { return Setting("ViewerRoutePrefix", "hydra"); } }
		public static string ApiRoutePrefix { get { return Setting("ApiRoutePrefix", "hydra/api"); } }
		public static string SignalrRoutePrefix { get { return Setting("SignalrRoutePrefix", "hydra/signalr"); } }
		public static string BaseApiUrl { get { return Setting("BaseApiUrl", ""); } }

		private static string Setting(string name, string defaultValue)
		{
			return ConfigurationManager.AppSettings[name] ?? defaultValue;
		}
	}

	public class ViewerRequest
	{
		public string TestData { get; set; }
	}

	public class ViewerModel
	{
		public string BaseApiUrl { get; set; }
		public string BaseViewerUrl { get; set; }
		public string BaseSignalrUrl { get; set; }
		public string TestData { get; set; }
	}

	/// <summary>
	/// A module of the viewer's routes, under PREFIX/NAME.
	/// </summary>
	public abstract class BaseViewerModule : NancyModule
	{
		protected BaseViewerModule(string name, string prefix)
			: base(prefix.Trim('/') + "/" + name)
		{
		}

		protected void AddGet(string path, Func<dynamic, dynamic> action)
		{
			Get[path] = action;
		}

		protected Response Forbidden()
		{
			return HttpStatusCode.Forbidden;
		}

		protected Response NotFound()
		{
			return HttpStatusCode.NotFound;
		}
	}

	/// <summary>
	/// Lets in only the users whose identity the validator accepts with status OK.
	/// </summary>
	public class AcceptedUserValidator : IUserValidator
	{
		private readonly IUserValidator _validator;

		public AcceptedUserValidator(IUserValidator validator)
		{
			_validator = validator;
		}

		public IUserIdentity Validate(string username, string password)
		{
			var identity = _validator.Validate(username, password);
			var userIdentity = identity as UserIdentity;
			return userIdentity != null && userIdentity.HttpStatusCode != HttpStatusCode.OK ? null : identity;
		}
	}
}
