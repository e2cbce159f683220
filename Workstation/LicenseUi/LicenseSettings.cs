using System.Configuration;

namespace LicenseUi
{
	/// <summary>
	/// The licence key of this installation, kept once it has been validated.
	/// </summary>
	[SettingsProvider(typeof(LocalFileSettingsProvider))]
	internal sealed class LicenseSettings : ApplicationSettingsBase
	{
		private static readonly LicenseSettings _default = (LicenseSettings)Synchronized(new LicenseSettings());

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string LicenseKey
		{
			get { return (string)this["LicenseKey"]; }
			set { this["LicenseKey"] = value; }
		}

		public static string GetLicenseKey()
		{
			return _default.LicenseKey;
		}

		public static void SetLicenseKey(string licenseKey)
		{
			_default.LicenseKey = licenseKey;
			_default.Save();
		}
	}
}
