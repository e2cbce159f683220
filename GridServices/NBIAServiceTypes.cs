// Types the grid service contracts name and no generated file holds, in their plainest form.
namespace NBIAService {

    public partial class DomainModel {
    }

    public partial class UMLClass2 {
    }

    public partial class UMLAttribute {
    }

    public partial class UMLAssociation {
    }

    public partial class UMLGeneralization {
    }

    public partial class ServiceMetadata {
    }

    public partial class ServiceContext {
    }

    public partial class ContextProperty {
    }

    public partial class Operation {
    }

    public partial class Operation1 {
    }

    public partial class InputParameter {
    }

    public partial class Fault {
    }

    public partial class Enumeration {
    }

    public partial class PointOfContact {
    }

    public partial class CommunicationStyle {
    }

    public partial class DataStorageDescriptor {
    }

    public partial class DataTransferDescriptor {
    }

    public partial class CQLResult {
    }

    public partial class BaseFaultType {
    }

    public partial class ResourcePropertyValueChangeNotificationType {
    }

    public partial class Study {
    }

    public partial class Patient {
    }

    public partial class ClinicalTrialSubject {
    }

    public partial class ClinicalTrialProtocol {
    }

    public partial class CurationData {
    }

    public partial class QueryExpressionType {
    }

    public partial class QueryResourcePropertiesResponse {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResourcePropertyRequest {

        /// <summary>
        /// This mirrors the AIMTCGAService type of the same name but lives in a separate namespace,
        /// so the two contracts never collide. The body is a bare qualified name identifying one
        /// resource property.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResourceProperty", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlQualifiedName Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResourcePropertyResponse1 {

        /// <summary>
        /// The reply arrives as one untyped element, and the property value must be found among its
        /// children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResourcePropertyResponse", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMultipleResourcePropertiesRequest {

        /// <summary>
        /// The caller builds the list of property names as raw XML, which is sent directly under
        /// the SOAP body since the contract is unwrapped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMultipleResourceProperties", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMultipleResourcePropertiesResponse1 {

        /// <summary>
        /// Properties that come back in this raw response must be picked out by element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMultipleResourcePropertiesResponse", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DestroyRequest {

        /// <summary>
        /// The Destroy element comes from the WS-ResourceLifetime namespace and is left untyped, so
        /// its content is up to the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Destroy", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DestroyResponse1 {

        /// <summary>
        /// Nothing in the destroy reply is typed, so anything the service reports is read from this
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DestroyResponse", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetTerminationTimeRequest {

        /// <summary>
        /// Any requested time inside SetTerminationTime is written by the caller; this class
        /// neither builds nor checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTerminationTime", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetTerminationTimeResponse1 {

        /// <summary>
        /// Times in the reply must be parsed from the raw element's children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTerminationTimeResponse", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubscribeRequest {

        /// <summary>
        /// Uses the notification namespace, not the resource-lifetime one used by the messages
        /// above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Subscribe", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubscribeResponse1 {

        /// <summary>
        /// Any subscription reference the service returns is extracted from this element by the
        /// caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubscribeResponse", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentMessageRequest {

        /// <summary>
        /// The topic asked about is whatever XML the caller places in this element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentMessage", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentMessageResponse {

        /// <summary>
        /// Maps to GetCurrentMessageResponse through Name even though the class name has no 1
        /// suffix.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentMessageResponse", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PauseSubscriptionRequest {

        /// <summary>
        /// This is the same single raw element under the SOAP body as the other notification
        /// requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseSubscription", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PauseSubscriptionResponse1 {

        /// <summary>
        /// The pause reply is untyped and read by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseSubscriptionResponse", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResumeSubscriptionRequest {

        /// <summary>
        /// Laid out identically to the pause request apart from the element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResumeSubscription", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResumeSubscriptionResponse1 {

        /// <summary>
        /// The resume reply is untyped, like the pause reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResumeSubscriptionResponse", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Notify {

        /// <summary>
        /// One raw Notify element in the WS-BaseNotification namespace makes up the entire body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Notify", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceSecurityMetadataRequest", WrapperNamespace="http://security.introduce.cagrid.nci.nih.gov/ServiceSecurity", IsWrapped=true)]
    public partial class getServiceSecurityMetadataRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceSecurityMetadataResponse", WrapperNamespace="http://security.introduce.cagrid.nci.nih.gov/ServiceSecurity", IsWrapped=true)]
    public partial class getServiceSecurityMetadataResponse {

        /// <summary>
        /// Without a Name, the element takes the field name, in the types namespace rather than the
        /// wrapper's. The paired request declares no members, so it sends an empty wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://security.introduce.cagrid.nci.nih.gov/ServiceSecurity/types", Order=0)]
        public System.Xml.XmlElement ServiceSecurityMetadata;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public partial class retrieveDicomDataRequest {

        /// <summary>
        /// Unlike the AIM queries, which carry a QueryRequestCqlQuery, this request carries the
        /// CQLQuery class declared with the CQL types, under element cQLQuery in the CQL query
        /// namespace. The field's spelling is the element name, so renaming the field changes the
        /// wire format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLQuery", Order=0)]
        public CQLQuery cQLQuery;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataResponse", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public partial class retrieveDicomDataResponse {

        /// <summary>
        /// The reference is typed here, so its EndpointReference string is read directly instead of
        /// being parsed from raw XML as the AIM transfer responses require.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public TransferServiceContextReference TransferServiceContextReference;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByPatientIdRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public partial class retrieveDicomDataByPatientIdRequest {

        /// <summary>
        /// A plain string element, patientId, in the core-service namespace; nothing here checks it
        /// for null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        public string patientId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataByPatientIdResponse", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public partial class retrieveDicomDataByPatientIdResponse {

        /// <summary>
        /// This is the same typed transfer reference as the CQL-based retrieval, so both retrieval
        /// routes hand back their results the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public TransferServiceContextReference TransferServiceContextReference;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrieveDicomDataBySeriesUIDRequest", WrapperNamespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", IsWrapped=true)]
    public partial class retrieveDicomDataBySeriesUIDRequest {

        /// <summary>
        /// The series request carries one string element, seriesInstanceUID, in the core-service
        /// namespace. As with patientId, nothing here checks it for null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ncia.cagrid.nci.nih.gov/NCIACoreService", Order=0)]
        public string seriesInstanceUID;
    }
}

namespace NBIAService.docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd {

    public partial class InvalidTopicExpressionFaultType {
    }

    public partial class NoCurrentMessageOnTopicFaultType {
    }

    public partial class PauseFailedFaultType {
    }

    public partial class ResourceUnknownFaultType {
    }

    public partial class ResumeFailedFaultType {
    }

    public partial class SubscribeCreationFailedFaultType {
    }

    public partial class TopicNotSupportedFaultType {
    }

    public partial class TopicPathDialectUnknownFaultType {
    }
}

namespace NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd {

    public partial class ResourceNotDestroyedFaultType {
    }

    public partial class ResourceUnknownFaultType {
    }

    public partial class TerminationTimeChangeRejectedFaultType {
    }

    public partial class UnableToSetTerminationTimeFaultType {
    }
}

namespace NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd {

    public partial class InvalidQueryExpressionFaultType {
    }

    public partial class InvalidResourcePropertyQNameFaultType {
    }

    public partial class QueryEvaluationErrorFaultType {
    }

    public partial class ResourceUnknownFaultType {
    }

    public partial class UnknownQueryExpressionDialectFaultType {
    }
}

namespace NBIAService.gov.nih.nci.cagrid.data.DataServiceExceptions {

    public partial class MalformedQueryExceptionType {
    }

    public partial class QueryProcessingExceptionType {
    }
}
