using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;

namespace NBIAService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByPatientIdsRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataByPatientIdsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("patientIds")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        public string[] patientIds;
        
        public retrieveDicomDataByPatientIdsRequest() {
        }
        
        public retrieveDicomDataByPatientIdsRequest(string[] patientIds) {
            this.patientIds = patientIds;
        }
    }
}
