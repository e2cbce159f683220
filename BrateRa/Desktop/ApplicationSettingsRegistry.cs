using System.Collections.Generic;
using System.Configuration;

namespace BrateRa.Desktop
{
	/// <summary>
	/// The settings instances of the program, which register themselves as they are made.
	/// </summary>
	public sealed class ApplicationSettingsRegistry
	{
		public static readonly ApplicationSettingsRegistry Instance = new ApplicationSettingsRegistry();

		private readonly List<ApplicationSettingsBase> _instances = new List<ApplicationSettingsBase>();

		private ApplicationSettingsRegistry()
		{
		}

		public void RegisterInstance(ApplicationSettingsBase settings)
		{
			lock (_instances)
				if (!_instances.Contains(settings))
					_instances.Add(settings);
		}
	}
}
