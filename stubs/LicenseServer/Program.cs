// Stand-in for the licence validation service: it refuses every licence key and every move of a licence,
// whatever it is sent, and logs each request. mono LicenseServer.exe [ADDRESS]
using System;
using System.ServiceModel;
using System.Threading;
using BrateRa.Standalone.Desktop.LicenseValidationServiceReference;

namespace LicenseServer
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class RefusingLicenseService : Service
	{
		public ValidateLicenseResponse ValidateLicense(ValidateLicenseRequest request)
		{
			Console.WriteLine("{0:s} refused licence key '{1}' for machine {2}", DateTime.Now, request.LicenseKey, request.MachineIdentifier);
			return new ValidateLicenseResponse { IsValid = false };
		}

		public ReassignMachineIdentifierResponse ReassignMachineIdentifier(ReassignMachineIdentifierRequest request)
		{
			Console.WriteLine("{0:s} refused moving licence key '{1}' to machine {2}", DateTime.Now, request.LicenseKey, request.MachineIdentifier);
			return new ReassignMachineIdentifierResponse { IsReassigned = false };
		}
	}

	public static class Program
	{
		public const string DefaultAddress = "http://127.0.0.1:8092/LicenseValidation";

		public static ServiceHost Start(string address)
		{
			var host = new ServiceHost(new RefusingLicenseService(), new Uri(address));
			host.AddServiceEndpoint(typeof(Service), new BasicHttpBinding(), "");
			host.Open();
			return host;
		}

		public static void Main(string[] args)
		{
			var address = args.Length > 0 ? args[0] : DefaultAddress;
			Start(address);
			Console.WriteLine("Licence validation stand-in at {0}; it refuses every key. Ctrl+C stops.", address);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
