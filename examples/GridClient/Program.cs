// Calls the NBIA core and AIM 3 grid services at the address given:
// mono GridClient.exe BASE_ADDRESS PATIENT_ID [STUDY_UID] [SERIES_UID]
using System;
using System.ServiceModel;
using NBIAService;

namespace GridClient
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.WriteLine("usage: GridClient BASE_ADDRESS PATIENT_ID [STUDY_UID] [SERIES_UID]");
				return 2;
			}
			// Each address is the base address with the service name appended directly, so the
			// base must end with a separator: BASE/ gives BASE/NCIACoreService.
			var ncia = new ChannelFactory<NCIACoreServicePortType>(new BasicHttpBinding(), args[0] + "NCIACoreService").CreateChannel();
			var aim = new ChannelFactory<AIMTCGAService.AIM3DataServicePortType>(new BasicHttpBinding(), args[0] + "AIM3DataService").CreateChannel();
			// Every operation goes through Call, so a fault from one is printed and the calls
			// after it still run.
			Call("getNumberOfStudyTimePointForPatient", () => ncia.getNumberOfStudyTimePointForPatient(new getNumberOfStudyTimePointForPatientRequest(args[1])).response);
			Call("retrieveDicomDataByPatientId", () => ncia.retrieveDicomDataByPatientId(new retrieveDicomDataByPatientIdRequest { patientId = args[1] }).TransferServiceContextReference.EndpointReference);
			Call("retrieveDicomDataByNthStudyTimePointForPatient", () => ncia.retrieveDicomDataByNthStudyTimePointForPatient(new retrieveDicomDataByNthStudyTimePointForPatientRequest(args[1], 1)).TransferServiceContextReference.EndpointReference);
			// The study and series calls run only when the optional third and fourth arguments are
			// given.
			if (args.Length > 2)
				Call("retrieveDicomDataByStudyUID", () => ncia.retrieveDicomDataByStudyUID(new retrieveDicomDataByStudyUIDRequest(args[2])).TransferServiceContextReference.EndpointReference);
			if (args.Length > 3)
				Call("retrieveDicomDataBySeriesUID", () => ncia.retrieveDicomDataBySeriesUID(new retrieveDicomDataBySeriesUIDRequest { seriesInstanceUID = args[3] }).TransferServiceContextReference.EndpointReference);
			// Holds one attribute, patientId equal to the given ID; this query targets image
			// annotations for the AIM query, and the next call reuses the same attribute under a
			// patient target.
			var cql = new CQLQuery { Target = new CQLObject { name = "edu.northwestern.radiology.aim.ImageAnnotation", Attribute = new CQLAttribute { name = "patientId", value = args[1], predicate = Predicate.EQUAL_TO } } };
			Call("retrieveDicomData", () => ncia.retrieveDicomData(new retrieveDicomDataRequest { cQLQuery = new CQLQuery { Target = new CQLObject { name = "gov.nih.nci.ncia.domain.Patient", Attribute = cql.Target.Attribute } } }).TransferServiceContextReference.EndpointReference);
			Call("AIM submit", () =>
			{
				// Stores a minimal annotation for the patient whose name is the current local time
				// in the sortable yyyy-MM-ddTHH:mm:ss form.
				aim.submit(new AIMTCGAService.submitRequest { annotations = new[] { string.Format("<ImageAnnotation patientId=\"{0}\" name=\"{1:s}\"/>", args[1], DateTime.Now) } });
				return "stored";
			});
			Call("AIM query", () =>
			{
				var request = new AIMTCGAService.queryRequest { cqlQuery = new QueryRequestCqlQuery { CQLQuery = cql } };
				// A null result set becomes empty, which prints nothing after the name; otherwise
				// the first result's XML follows the name and each later one starts a new line
				// indented by two spaces.
				var results = aim.query(request).CQLQueryResultCollection.ObjectResult ?? new CQLObjectResult[0];
				return string.Join(Environment.NewLine + "  ", Array.ConvertAll(results, r => r.Any.OuterXml));
			});
			return 0;
		}

		/// <summary>
		/// Prints the result after the operation's name; only FaultException is caught, so any
		/// other exception from a call ends the program.
		/// </summary>
		private static void Call(string name, Func<object> call)
		{
			try
			{
				Console.WriteLine("{0}: {1}", name, call());
			}
			catch (FaultException e)
			{
				Console.WriteLine("{0}: fault: {1}", name, e.Message);
			}
		}
	}
}
