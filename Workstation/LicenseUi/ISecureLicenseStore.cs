/*
 * Disposable, refreshable store exposing license text and a secure key.
 */
namespace LicenseUi
{
	public interface ISecureLicenseStore : System.IDisposable
	{
		bool IsBusy { get; set; }
		string LicenseText { get; }
		System.Security.SecureString SecureLicenseKey { get; }
		bool Refresh();
	}
}
