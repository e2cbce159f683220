using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web.Script.Serialization;

namespace Hydra.VistA
{
	/// <summary>
	/// A query to VistA through the VIX: the patient, and the security token the VIX gave for it.
	/// </summary>
	public class VistAQuery
	{
		public string PatientICN { get; set; }
		public string SecurityToken { get; set; }
	}

	public class VixUserDetails
	{
		public bool IsAdmin { get; set; }
		public string Id { get; set; }
	}

	/// <summary>
	/// The calls to the VIX service at the address of the service's configuration.
	/// </summary>
	public static class VixServiceUtil
	{
		private static readonly HttpClient _client = new HttpClient();

		private static string Get(string path, string token, AuthenticationHeaderValue authorization)
		{
			var request = new HttpRequestMessage(HttpMethod.Get, HydraSection.Current.Vix.Url.TrimEnd('/') + "/vix/" + path);
			request.Headers.Authorization = authorization;
			if (token != null)
				request.Headers.Add("X-Vix-Token", token);
			var response = _client.SendAsync(request).Result;
			var body = response.Content.ReadAsStringAsync().Result;
			if (!response.IsSuccessStatusCode)
				throw new InvalidOperationException(string.Format("The VIX refused the request ({0}): {1}", (int)response.StatusCode, body));
			return body;
		}

		public static string GetVixSecurityToken(string userName, string password)
		{
			return Get("token", null, new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password))));
		}

		public static VixUserDetails GetUserDetails(string token)
		{
			return new JavaScriptSerializer().Deserialize<VixUserDetails>(Get("user", token, null));
		}

		public static string GenerateToken(string id, string token)
		{
			return Get("providertoken?id=" + Uri.EscapeDataString(id), token, null);
		}

		/// <summary>
		/// Gives the query a security token of the service account that the configuration names.
		/// </summary>
		public static void Authenticate(VistAQuery query)
		{
			var account = HydraSection.Current.Vix.Authentication;
			query.SecurityToken = GetVixSecurityToken(account.TokenUserName, account.TokenPassword);
		}

		public static IEnumerable<TreatingFacility> GetTreatingFacilities(TreatingFacilitiesQuery query)
		{
			if (!query.IsValid)
				throw new ArgumentException("A treating facilities query needs the patient's ICN.");
			return new JavaScriptSerializer().Deserialize<List<TreatingFacility>>(Get("facilities?icn=" + Uri.EscapeDataString(query.PatientICN), query.SecurityToken, null));
		}
	}
}
