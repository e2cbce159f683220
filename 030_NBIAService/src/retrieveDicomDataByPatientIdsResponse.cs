using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;

namespace NBIAService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByPatientIdsResponse", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataByPatientIdsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public TransferServiceContextReference TransferServiceContextReference;
        
        public retrieveDicomDataByPatientIdsResponse() {
        }
        
        public retrieveDicomDataByPatientIdsResponse(TransferServiceContextReference TransferServiceContextReference) {
            this.TransferServiceContextReference = TransferServiceContextReference;
        }
    }
}
