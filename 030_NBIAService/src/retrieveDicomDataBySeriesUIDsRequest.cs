using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;

namespace NBIAService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataBySeriesUIDsRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataBySeriesUIDsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("seriesInstanceUids")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        public string[] seriesInstanceUids;
        
        public retrieveDicomDataBySeriesUIDsRequest() {
        }
        
        public retrieveDicomDataBySeriesUIDsRequest(string[] seriesInstanceUids) {
            this.seriesInstanceUids = seriesInstanceUids;
        }
    }
}
