namespace NBIAService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd")]
    public class QueryResourceProperties {
        
        private QueryExpressionType queryExpressionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QueryExpressionType QueryExpression {
            get {
                return this.queryExpressionField;
            }
            set {
                this.queryExpressionField = value;
            }
        }
    }
}
namespace NBIAService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByStudyUIDResponse", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataByStudyUIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public TransferServiceContextReference TransferServiceContextReference;
        
        public retrieveDicomDataByStudyUIDResponse() {
        }
        
        public retrieveDicomDataByStudyUIDResponse(TransferServiceContextReference TransferServiceContextReference) {
            this.TransferServiceContextReference = TransferServiceContextReference;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByPatientIdsRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataByPatientIdsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("patientIds")]
        public string[] patientIds;
        
        public retrieveDicomDataByPatientIdsRequest() {
        }
        
        public retrieveDicomDataByPatientIdsRequest(string[] patientIds) {
            this.patientIds = patientIds;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataBySeriesUIDsRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataBySeriesUIDsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("seriesInstanceUids")]
        public string[] seriesInstanceUids;
        
        public retrieveDicomDataBySeriesUIDsRequest() {
        }
        
        public retrieveDicomDataBySeriesUIDsRequest(string[] seriesInstanceUids) {
            this.seriesInstanceUids = seriesInstanceUids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataBySeriesUIDsResponse", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataBySeriesUIDsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public TransferServiceContextReference TransferServiceContextReference;
        
        public retrieveDicomDataBySeriesUIDsResponse() {
        }
        
        public retrieveDicomDataBySeriesUIDsResponse(TransferServiceContextReference TransferServiceContextReference) {
            this.TransferServiceContextReference = TransferServiceContextReference;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByStudyUIDsRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataByStudyUIDsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("studyInstanceUids")]
        public string[] studyInstanceUids;
        
        public retrieveDicomDataByStudyUIDsRequest() {
        }
        
        public retrieveDicomDataByStudyUIDsRequest(string[] studyInstanceUids) {
            this.studyInstanceUids = studyInstanceUids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByStudyUIDsResponse", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataByStudyUIDsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public TransferServiceContextReference TransferServiceContextReference;
        
        public retrieveDicomDataByStudyUIDsResponse() {
        }
        
        public retrieveDicomDataByStudyUIDsResponse(TransferServiceContextReference TransferServiceContextReference) {
            this.TransferServiceContextReference = TransferServiceContextReference;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberOfStudyTimePointForPatientRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class getNumberOfStudyTimePointForPatientRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        public string patientId;
        
        public getNumberOfStudyTimePointForPatientRequest() {
        }
        
        public getNumberOfStudyTimePointForPatientRequest(string patientId) {
            this.patientId = patientId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberOfStudyTimePointForPatientResponse", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class getNumberOfStudyTimePointForPatientResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        public int response;
        
        public getNumberOfStudyTimePointForPatientResponse() {
        }
        
        public getNumberOfStudyTimePointForPatientResponse(int response) {
            this.response = response;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByNthStudyTimePointForPatientRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataByNthStudyTimePointForPatientRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        public string patientId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=1)]
        public int studyTimepoint;
        
        public retrieveDicomDataByNthStudyTimePointForPatientRequest() {
        }
        
        public retrieveDicomDataByNthStudyTimePointForPatientRequest(string patientId, int studyTimepoint) {
            this.patientId = patientId;
            this.studyTimepoint = studyTimepoint;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByNthStudyTimePointForPatientResponse", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public class retrieveDicomDataByNthStudyTimePointForPatientResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public TransferServiceContextReference TransferServiceContextReference;
        
        public retrieveDicomDataByNthStudyTimePointForPatientResponse() {
        }
        
        public retrieveDicomDataByNthStudyTimePointForPatientResponse(TransferServiceContextReference TransferServiceContextReference) {
            this.TransferServiceContextReference = TransferServiceContextReference;
        }
    }
}
namespace NBIAService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class QueryResourcePropertiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public NBIAService.QueryResourceProperties QueryResourceProperties;
        
        public QueryResourcePropertiesRequest() {
        }
        
        public QueryResourcePropertiesRequest(NBIAService.QueryResourceProperties QueryResourceProperties) {
            this.QueryResourceProperties = QueryResourceProperties;
        }
    }
}
namespace NBIAService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class QueryResourcePropertiesResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public NBIAService.QueryResourcePropertiesResponse QueryResourcePropertiesResponse;
        
        public QueryResourcePropertiesResponse1() {
        }
        
        public QueryResourcePropertiesResponse1(NBIAService.QueryResourcePropertiesResponse QueryResourcePropertiesResponse) {
            this.QueryResourcePropertiesResponse = QueryResourcePropertiesResponse;
        }
    }
}
namespace NBIAService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://gov.nih.nci.cagrid.data/DataService")]
    public class QueryRequestCqlQuery {
        
        private CQLQuery cQLQueryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLQuery", Order=0)]
        public CQLQuery CQLQuery {
            get {
                return this.cQLQueryField;
            }
            set {
                this.cQLQueryField = value;
            }
        }
    }
}
namespace NBIAService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryRequest", WrapperNamespace="http://gov.nih.nci.cagrid.data/DataService", IsWrapped=true)]
    public class queryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://gov.nih.nci.cagrid.data/DataService", Order=0)]
        public NBIAService.QueryRequestCqlQuery cqlQuery;
        
        public queryRequest() {
        }
        
        public queryRequest(NBIAService.QueryRequestCqlQuery cqlQuery) {
            this.cqlQuery = cqlQuery;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryResponse", WrapperNamespace="http://gov.nih.nci.cagrid.data/DataService", IsWrapped=true)]
    public class queryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLResultSet", Order=0)]
        public CQLQueryResults CQLQueryResultCollection;
        
        public queryResponse() {
        }
        
        public queryResponse(CQLQueryResults CQLQueryResultCollection) {
            this.CQLQueryResultCollection = CQLQueryResultCollection;
        }
    }
}
