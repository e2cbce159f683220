/*
 * Exposes the licence activation screen's texts as read-only properties, each looking up the
 * resource whose key matches its own name through one shared resource manager over the
 * LicenseUi.SR resources of this assembly.
 */
namespace LicenseUi
{
	internal static class SR
	{
		/// <summary>
		/// Created once for the type and shared by every property below; no culture is passed, so
		/// each lookup uses the current UI culture, and GetString returns null for a key absent
		/// from the resources.
		/// </summary>
		private static readonly System.Resources.ResourceManager ResourceManager = new System.Resources.ResourceManager("LicenseUi.SR", typeof(SR).Assembly);

		/// <summary>
		/// Every property reads its string again on each access, so a culture change between reads
		/// is picked up.
		/// </summary>
		internal static string LabelActionAccept
		{
			get { return ResourceManager.GetString("LabelActionAccept"); }
		}

		internal static string LabelActionSaveLicenseKey
		{
			get { return ResourceManager.GetString("LabelActionSaveLicenseKey"); }
		}

		internal static string LabelActionExit
		{
			get { return ResourceManager.GetString("LabelActionExit"); }
		}

		internal static string LabelActionCancelStartup
		{
			get { return ResourceManager.GetString("LabelActionCancelStartup"); }
		}

		internal static string MessageConfirmExitApplication
		{
			get { return ResourceManager.GetString("MessageConfirmExitApplication"); }
		}

		internal static string MessageEnterLicenseKey
		{
			get { return ResourceManager.GetString("MessageEnterLicenseKey"); }
		}

		internal static string MessageValidating
		{
			get { return ResourceManager.GetString("MessageValidating"); }
		}

		internal static string MessageMachineIdentifierComputationError
		{
			get { return ResourceManager.GetString("MessageMachineIdentifierComputationError"); }
		}

		internal static string MessageLicenseKeyInvalid
		{
			get { return ResourceManager.GetString("MessageLicenseKeyInvalid"); }
		}

		internal static string MessageServiceErrorOrUnreachable
		{
			get { return ResourceManager.GetString("MessageServiceErrorOrUnreachable"); }
		}

		internal static string MessageLicenseKeyOnAnotherMachine
		{
			get { return ResourceManager.GetString("MessageLicenseKeyOnAnotherMachine"); }
		}

		internal static string MessageLicenseKeyValid
		{
			get { return ResourceManager.GetString("MessageLicenseKeyValid"); }
		}
	}
}
