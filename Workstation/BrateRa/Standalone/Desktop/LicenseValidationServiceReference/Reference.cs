/*
 * Defines the messages exchanged with the licence validation service and a client that sends them.
 * The request and response classes are data contracts, so every property marked as a data member
 * is serialized, and the contract namespace has to match the service's for the members to bind.
 * ServiceClient passes each request unchanged to the WCF channel and returns the service's reply.
 */
using System.Runtime.Serialization;

namespace BrateRa.Standalone.Desktop.LicenseValidationServiceReference {

	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/BrateRa.License.Validation.Application")]
	public class ValidateLicenseRequest {

		/// <summary>
		/// With no Order set, the serializer writes members alphabetically, so adding or renaming a
		/// property changes the element order.
		/// </summary>
		[DataMember]
		public string LicenseKey { get; set; }

		[DataMember]
		public string MachineIdentifier { get; set; }
	}

	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/BrateRa.License.Validation.Application")]
	public class ValidateLicenseResponse {

		[DataMember]
		public bool IsValid { get; set; }

		[DataMember]
		public string RegisteredMachineIdentifier { get; set; }
	}

	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/BrateRa.License.Validation.Application")]
	public class ReassignMachineIdentifierRequest {

		[DataMember]
		public string LicenseKey { get; set; }

		[DataMember]
		public string MachineIdentifier { get; set; }

		[DataMember]
		public string ApprovalCode { get; set; }
	}

	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/BrateRa.License.Validation.Application")]
	public class ReassignMachineIdentifierResponse {

		[DataMember]
		public bool IsReassigned { get; set; }
	}

	[DataContract(Namespace="http://schemas.datacontract.org/2004/07/BrateRa.License.Validation.Application")]
	public class RequestValidationFault {

		[DataMember]
		public string Message { get; set; }
	}

	/// <summary>
	/// The client of the licence validation service; its endpoint is the one the program's configuration names for the contract.
	/// </summary>
	public class ServiceClient : System.ServiceModel.ClientBase<Service>, Service {

		/// <summary>
		/// The call blocks until the service replies, and channel or fault errors reach the caller
		/// as exceptions.
		/// </summary>
		public ValidateLicenseResponse ValidateLicense(ValidateLicenseRequest request) {
			return base.Channel.ValidateLicense(request);
		}

		/// <summary>
		/// A false IsReassigned is an ordinary reply, while communication failures are thrown by
		/// the channel.
		/// </summary>
		public ReassignMachineIdentifierResponse ReassignMachineIdentifier(ReassignMachineIdentifierRequest request) {
			return base.Channel.ReassignMachineIdentifier(request);
		}
	}
}
