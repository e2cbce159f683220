using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace LicenseUi
{
	/// <summary>
	/// The identifier a licence is bound to: a hash of the machine's name and network addresses.
	/// </summary>
	internal static class MachineIdentifier
	{
		public static string Compute()
		{
			var addresses = NetworkInterface.GetAllNetworkInterfaces()
				.Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
				.Select(n => n.GetPhysicalAddress().ToString())
				.Where(a => a.Trim('0').Length > 0)
				.OrderBy(a => a);
			var source = Environment.MachineName + "|" + string.Join("|", addresses);
			using (var sha = SHA256.Create())
				return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(source)).Select(b => b.ToString("x2")));
		}
	}
}
