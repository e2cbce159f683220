/*
 * Starts a VixService from data/vix.xml and then the Hydra web host. The tests check the test page
 * and its JSON test data, Basic authentication, and the treating-facility command that reads from
 * the VIX. The VIX is started before Hydra and stopped after it. Get sends a plain GET, adds Basic
 * credentials only when a user is given, and blocks on the result.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Hydra.IX.Client;
using Hydra.VistA;
using Hydra.VistA.Commands;
using Xunit;

namespace Tests
{
	[Collection("Hydra")]
	public class HydraWebTests : IDisposable
	{
		private const string TestPage = "http://127.0.0.1:8097/hydra/test/";
		private readonly Vix.VixService _vix = new Vix.VixService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "vix.xml"), "http://127.0.0.1:8098/");
		private readonly Nancy.NancyHost _hydra;

		public HydraWebTests()
		{
			_vix.Start();
			_hydra = Hydra.Program.Start();
		}

		public void Dispose()
		{
			_hydra.Stop();
			_hydra.Dispose();
			_vix.Stop();
		}

		private static HttpResponseMessage Get(string url, string user = null, string password = null)
		{
			var client = new HttpClient();
			if (user != null)
				new BasicHixAuthentication(user, password).PrepareClient(client);
			return client.GetAsync(url).Result;
		}

		[Fact]
		public void TestPageAndTestDataAreServed()
		{
			var page = Get(TestPage + "?TestData=Knee", "admin", "admin123");
			Assert.Equal(HttpStatusCode.OK, page.StatusCode);
			var html = page.Content.ReadAsStringAsync().Result;
			Assert.Contains("http://127.0.0.1:8097/hydra/api/", html);
			// The TestData query value must appear in the page.
			Assert.Contains(">Knee<", html);
			var data = Get(TestPage + "testdata/Default", "admin", "admin123");
			Assert.Equal("application/json", data.Content.Headers.ContentType.MediaType);
			Assert.Contains("\"studies\"", data.Content.ReadAsStringAsync().Result);
			// An unknown test data name gives 404 rather than an empty body.
			Assert.Equal(HttpStatusCode.NotFound, Get(TestPage + "testdata/Missing", "admin", "admin123").StatusCode);
		}

		[Fact]
		public void OnlyAVixAdministratorIsLetIn()
		{
			var anonymous = Get(TestPage);
			Assert.Equal(HttpStatusCode.Unauthorized, anonymous.StatusCode);
			Assert.Equal("Basic", anonymous.Headers.WwwAuthenticate.Single().Scheme);
			Assert.Equal(HttpStatusCode.Unauthorized, Get(TestPage, "admin", "wrong").StatusCode);
			// A second account is refused with the same status as a wrong password.
			Assert.Equal(HttpStatusCode.Unauthorized, Get(TestPage, "clerk", "clerk123").StatusCode);
			Assert.Equal(HttpStatusCode.OK, Get(TestPage, "admin", "admin123").StatusCode);
		}

		[Fact]
		public void TreatingFacilitiesComeFromTheVix()
		{
			var facilities = GetTreatingFacilitiesCommand.Execute(new TreatingFacilitiesQuery { PatientICN = "1008523099V750710" }).ToList();
			Assert.Equal(new[] { "CAMP MASTER", "SALT LAKE CITY" }, facilities.Select(f => f.InstitutionName));
			Assert.Equal("500", facilities[0].InstitutionIEN);
			// An ICN with no facilities yields an empty sequence, while a query with no ICN throws
			// ArgumentException.
			Assert.Empty(GetTreatingFacilitiesCommand.Execute(new TreatingFacilitiesQuery { PatientICN = "0" }));
			Assert.Throws<ArgumentException>(() => GetTreatingFacilitiesCommand.Execute(new TreatingFacilitiesQuery()));
		}
	}
}
