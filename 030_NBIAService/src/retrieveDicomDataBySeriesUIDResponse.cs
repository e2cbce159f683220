using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;

namespace NBIAService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataBySeriesUIDResponse", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataBySeriesUIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public TransferServiceContextReference TransferServiceContextReference;
        
        public retrieveDicomDataBySeriesUIDResponse() {
        }
        
        public retrieveDicomDataBySeriesUIDResponse(TransferServiceContextReference TransferServiceContextReference) {
            this.TransferServiceContextReference = TransferServiceContextReference;
        }
    }
}
