// Stand-in for the NBIA and AIM grid services on this machine: mono GridServer.exe DATA_FOLDER [BASE_ADDRESS]
using System;
using System.ServiceModel;
using System.Threading;

namespace GridServer
{
	public static class Program
	{
		public const string DefaultAddress = "http://127.0.0.1:8090/";

		public static ServiceHost[] Start(string dataFolder, string baseAddress)
		{
			var data = new GridData(dataFolder);
			var hosts = new[]
			{
				new ServiceHost(new NciaCoreService(data, baseAddress), new Uri(baseAddress + "NCIACoreService")),
				new ServiceHost(new AimDataService(data), new Uri(baseAddress + "AIM3DataService"))
			};
			hosts[0].AddServiceEndpoint(typeof(NBIAService.NCIACoreServicePortType), new BasicHttpBinding(), "");
			hosts[1].AddServiceEndpoint(typeof(AIMTCGAService.AIM3DataServicePortType), new BasicHttpBinding(), "");
			foreach (var host in hosts)
			{
				host.Description.Behaviors.Add(new FaultReporter());
				host.Open();
			}
			return hosts;
		}

		public static void Main(string[] args)
		{
			var baseAddress = args.Length > 1 ? args[1] : DefaultAddress;
			Start(args.Length > 0 ? args[0] : "data", baseAddress);
			Console.WriteLine("Grid services at {0}NCIACoreService and {0}AIM3DataService; Ctrl+C stops.", baseAddress);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
