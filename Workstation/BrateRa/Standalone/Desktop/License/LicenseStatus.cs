namespace BrateRa.Standalone.Desktop.License
{
	internal enum LicenseStatus
	{
		New, // used when the user types in a new license key, different from the registered one.
		MachineIdentifierComputationError, // The machine identifier could not be computed.
		Invalid, // License key was not registered.
		ServiceErrorOrUnreachable, // Could not complete validation due to service error or service unreachable.
		ValidWithDifferentMachineIdentifier, // The license key is valid, but the saved license's machine identifier does not match this machine's current machine identifier.
		Valid // The current license key is valid and the machine identifiers of this machine and the stored license match.
	}
}
