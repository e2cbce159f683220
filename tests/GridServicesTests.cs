/*
 * Starts the grid server's WCF hosts over a temp copy of studies.csv and calls two of its services
 * through generated client contracts. Channel builds a BasicHttpBinding proxy for a service name
 * under the shared address. Every test in the class uses the same fixed port, so Dispose must
 * close each host before the next test starts new ones.
 */
using System;
using System.IO;
using System.ServiceModel;
using NBIAService;
using Xunit;

namespace Tests
{
	public class GridServicesTests : IDisposable
	{
		private const string Address = "http://127.0.0.1:8091/";
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly ServiceHost[] _hosts;

		public GridServicesTests()
		{
			Directory.CreateDirectory(_folder);
			// The patients, counts and UIDs the tests below expect come from this copied file.
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "studies.csv"), Path.Combine(_folder, "studies.csv"));
			_hosts = GridServer.Program.Start(_folder, Address);
		}

		public void Dispose()
		{
			foreach (var host in _hosts)
				host.Close();
			Directory.Delete(_folder, true);
		}

		private static T Channel<T>(string service)
		{
			// Proxies are not closed; each call is a single request over basic HTTP.
			return new ChannelFactory<T>(new BasicHttpBinding(), Address + service).CreateChannel();
		}

		[Fact]
		public void NbiaCallsRoundTrip()
		{
			var ncia = Channel<NCIACoreServicePortType>("NCIACoreService");
			// Three time points for this patient is why the Nth-time-point call below can ask for
			// number 3.
			Assert.Equal(3, ncia.getNumberOfStudyTimePointForPatient(new getNumberOfStudyTimePointForPatientRequest("TCGA-01-0001")).response);
			// The transfer reference must point back at the same host address the test used.
			Assert.StartsWith(Address, ncia.retrieveDicomDataByPatientId(new retrieveDicomDataByPatientIdRequest { patientId = "TCGA-01-0002" }).TransferServiceContextReference.EndpointReference);
			Assert.NotNull(ncia.retrieveDicomDataBySeriesUID(new retrieveDicomDataBySeriesUIDRequest { seriesInstanceUID = "1.2.840.113619.2.1.1.1.2" }).TransferServiceContextReference);
			Assert.NotNull(ncia.retrieveDicomDataByStudyUIDs(new retrieveDicomDataByStudyUIDsRequest(new[] { "1.2.840.113619.2.1.1.2", "1.2.840.113619.2.1.2.1" })).TransferServiceContextReference);
			Assert.NotNull(ncia.retrieveDicomDataByNthStudyTimePointForPatient(new retrieveDicomDataByNthStudyTimePointForPatientRequest("TCGA-01-0001", 3)).TransferServiceContextReference);
			var query = new CQLQuery { Target = new CQLObject { name = "gov.nih.nci.ncia.domain.Study", Attribute = new CQLAttribute { name = "studyInstanceUID", value = "1.2.840.113619.2.1.1.3", predicate = Predicate.EQUAL_TO } } };
			Assert.NotNull(ncia.retrieveDicomData(new retrieveDicomDataRequest { cQLQuery = query }).TransferServiceContextReference);
		}

		[Fact]
		public void AimSubmitIsFoundByQuery()
		{
			var aim = Channel<AIMTCGAService.AIM3DataServicePortType>("AIM3DataService");
			// Two annotations are submitted, so the query has to filter them down to one; this
			// query leaves the predicate at its default, unlike the explicit EQUAL_TO above.
			aim.submit(new AIMTCGAService.submitRequest { annotations = new[] { "<ImageAnnotation patientId=\"P1\"/>", "<ImageAnnotation patientId=\"P2\"/>" } });
			var query = new CQLQuery { Target = new CQLObject { name = "edu.northwestern.radiology.aim.ImageAnnotation", Attribute = new CQLAttribute { name = "patientId", value = "P2" } } };
			var results = aim.query(new AIMTCGAService.queryRequest { cqlQuery = new QueryRequestCqlQuery { CQLQuery = query } }).CQLQueryResultCollection.ObjectResult;
			Assert.Equal("P2", Assert.Single(results).Any.GetAttribute("patientId"));
		}
	}
}
