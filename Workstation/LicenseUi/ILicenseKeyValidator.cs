/*
 * Contract for tracking whether a processed license key was accepted or rejected.
 */
namespace LicenseUi
{
	public interface ILicenseKeyValidator
	{
		void NotifyValidationChanged(string licenseKey, bool isValid);
		void NotifyKeyProcessed(string licenseKey);
		string ProcessedKey { get; }
		bool IsKeyAccepted();
		bool IsKeyRejected();
	}
}
