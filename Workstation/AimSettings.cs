/*
 * Stores the AIM user's name, login name, trial role and number within that role as per-user
 * settings in a local file. All access goes through the single synchronized Default instance.
 */
using System.Configuration;

namespace AIM.Annotation.Configuration
{
	/// <summary>
	/// The AIM user's details, kept for the next session.
	/// </summary>
	[SettingsProvider(typeof(LocalFileSettingsProvider))]
	internal sealed class AimSettings : ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the instance so that settings access from several threads is locked.
		/// </summary>
		private static readonly AimSettings _default = (AimSettings)Synchronized(new AimSettings());

		public static AimSettings Default
		{
			get { return _default; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string UserName
		{
			get { return (string)this["UserName"]; }
			// Setting a value changes it only in memory; it lasts into the next session only after
			// Save is called.
			set { this["UserName"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string UserLoginName
		{
			get { return (string)this["UserLoginName"]; }
			set { this["UserLoginName"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string UserRoleInTrial
		{
			get { return (string)this["UserRoleInTrial"]; }
			set { this["UserRoleInTrial"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("0")]
		public int UserNumberWitinRoleOfClinicalTrial
		{
			// Stored as text with a default of "0", and cast to int on read.
			get { return (int)this["UserNumberWitinRoleOfClinicalTrial"]; }
			set { this["UserNumberWitinRoleOfClinicalTrial"] = value; }
		}
	}
}
