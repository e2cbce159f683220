/*
 * Callback signature reporting a processed license key with its validation status.
 */
namespace LicenseUi
{
	internal delegate void LicenseProcessedHandler(string processedLicenseKey, BrateRa.Standalone.Desktop.License.LicenseStatus result);
}
