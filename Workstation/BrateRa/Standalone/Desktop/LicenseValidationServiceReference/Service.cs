namespace BrateRa.Standalone.Desktop.LicenseValidationServiceReference {

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName="LicenseValidationServiceReference.Service")]
	public interface Service {
		
		[System.ServiceModel.OperationContractAttribute(ReplyAction="http://tempuri.org/Service/ValidateLicenseResponse", Action="http://tempuri.org/Service/ValidateLicense")]
		[System.ServiceModel.FaultContractAttribute(typeof(BrateRa.Standalone.Desktop.LicenseValidationServiceReference.RequestValidationFault), Name="RequestValidationFault", Namespace="http://schemas.datacontract.org/2004/07/BrateRa.License.Validation.Applica" +
			"tion", Action="http://tempuri.org/Service/ValidateLicenseRequestValidationFaultFault")]
		ValidateLicenseResponse ValidateLicense(ValidateLicenseRequest request);
		
		[System.ServiceModel.FaultContractAttribute(typeof(BrateRa.Standalone.Desktop.LicenseValidationServiceReference.RequestValidationFault), Name="RequestValidationFault", Namespace="http://schemas.datacontract.org/2004/07/BrateRa.License.Validation.Applica" +
			"tion", Action="http://tempuri.org/Service/ReassignMachineIdentifierRequestValidationFaultFault")]
		[System.ServiceModel.OperationContractAttribute(ReplyAction="http://tempuri.org/Service/ReassignMachineIdentifierResponse", Action="http://tempuri.org/Service/ReassignMachineIdentifier")]
		ReassignMachineIdentifierResponse ReassignMachineIdentifier(ReassignMachineIdentifierRequest request);
	}
}
