using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;

namespace NBIAService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByStudyUIDRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataByStudyUIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        public string studyInstanceUID;
        
        public retrieveDicomDataByStudyUIDRequest() {
        }

        public retrieveDicomDataByStudyUIDRequest(string studyInstanceUID) {
            this.studyInstanceUID = studyInstanceUID;
        }
    }
}
