// Types the grid service contracts name and no generated file holds, in their plainest form.
namespace AIMTCGAService {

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

    public partial class ItemListType {
    }

    public partial class FilterType {
    }

    public partial class EndpointReferenceType1 {
    }

    public partial class Image {
    }

    public partial class ImageReference {
    }

    public partial class GeometricShape {
    }

    public partial class SpatialCoordinate {
    }

    public partial class Coordinate {
    }

    public partial class Dimension {
    }

    public partial class Calculation {
    }

    public partial class CalculationData {
    }

    public partial class CalculationResult {
    }

    public partial class ReferencedCalculation {
    }

    public partial class ReferencedGeometricShape {
    }

    public partial class ReferencedAnnotation {
    }

    public partial class TextAnnotation {
    }

    public partial class Segmentation {
    }

    public partial class PresentationState {
    }

    public partial class Inference {
    }

    public partial class AnatomicEntity {
    }

    public partial class AnatomicEntityCharacteristic {
    }

    public partial class ImagingObservation {
    }

    public partial class ImagingObservationCharacteristic {
    }

    public partial class CharacteristicQuantification {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResourcePropertyRequest {

        /// <summary>
        /// Because the contract is unwrapped, this member becomes the only child of the SOAP body:
        /// an element named GetResourceProperty in the WS-ResourceProperties namespace. Its content
        /// is read and written as a qualified name, so a request names one resource property by
        /// namespace and local part rather than carrying an XML fragment.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResourceProperty", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlQualifiedName Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetResourcePropertyResponse1 {

        /// <summary>
        /// The reply stays untyped. Whatever the service returns inside GetResourcePropertyResponse
        /// arrives as one XmlElement, so callers must walk its children themselves to find the
        /// property value they asked for.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetResourcePropertyResponse", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMultipleResourcePropertiesRequest {

        /// <summary>
        /// Unlike the single-property request, this request carries a raw XmlElement. The caller
        /// builds the list of property names as XML before sending, and nothing here checks that
        /// list for empty or repeated names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMultipleResourceProperties", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMultipleResourcePropertiesResponse1 {

        /// <summary>
        /// Receives the GetMultipleResourcePropertiesResponse element as raw XML. Each property
        /// that comes back has to be located among its children by name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMultipleResourcePropertiesResponse", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DestroyRequest {

        /// <summary>
        /// The Name and Namespace pair is what this element is matched against on the wire, so
        /// changing either string changes the message the service sees. The Destroy content itself
        /// is left entirely to the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Destroy", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DestroyResponse1 {

        /// <summary>
        /// This class exposes no typed status for the destroy reply, so anything the service
        /// reports has to be read from the element itself.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DestroyResponse", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetTerminationTimeRequest {

        /// <summary>
        /// Any content of SetTerminationTime, such as a requested time, is built by the caller
        /// inside this raw element; no type here parses or validates it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTerminationTime", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetTerminationTimeResponse1 {

        /// <summary>
        /// Returns SetTerminationTimeResponse as raw XML, so any times it carries must be read and
        /// parsed from the element's children by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetTerminationTimeResponse", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubscribeRequest {

        /// <summary>
        /// Subscribe and the later notification messages take their namespace from the
        /// WS-BaseNotification draft, not the resource-properties one. Swapping the two namespace
        /// strings would put the element under a name the service does not expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Subscribe", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SubscribeResponse1 {

        /// <summary>
        /// SubscribeResponse stays raw XML, and whatever reference the service returns has to be
        /// read out of this element by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SubscribeResponse", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentMessageRequest {

        /// <summary>
        /// Asks for GetCurrentMessage. The topic being asked about is whatever the caller places
        /// inside this element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentMessage", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentMessageResponse {

        /// <summary>
        /// This class lacks the 1 suffix the other response classes carry, yet it still maps to
        /// GetCurrentMessageResponse through the Name setting. This shows that the C# class name
        /// and the element name are independent of each other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentMessageResponse", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PauseSubscriptionRequest {

        /// <summary>
        /// PauseSubscription uses the same raw shape as the other notification requests: one
        /// caller-built element placed straight under the SOAP body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseSubscription", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class PauseSubscriptionResponse1 {

        /// <summary>
        /// The pause reply is returned as an untyped element, and any detail in it is read by the
        /// caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PauseSubscriptionResponse", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResumeSubscriptionRequest {

        /// <summary>
        /// ResumeSubscription is the counterpart of the pause request and has an identical layout
        /// apart from the element name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResumeSubscription", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResumeSubscriptionResponse1 {

        /// <summary>
        /// The resume reply is untyped like the pause reply, so both are handled the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResumeSubscriptionResponse", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.xsd", Order=0)]
        public System.Xml.XmlElement Body;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class Notify {

        /// <summary>
        /// The element name equals the class name here. The body is one raw Notify element in the
        /// WS-BaseNotification namespace.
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
        /// In a wrapped contract this member sits inside a GetServiceSecurityMetadataResponse
        /// wrapper. With no Name given, the element takes the field name ServiceSecurityMetadata,
        /// in the types namespace rather than the wrapper's. The matching request class declares no
        /// members, so it sends an empty wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://security.introduce.cagrid.nci.nih.gov/ServiceSecurity/types", Order=0)]
        public System.Xml.XmlElement ServiceSecurityMetadata;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitRequest", WrapperNamespace="http://aim.cci.emory.edu/AIM3DataService", IsWrapped=true)]
    public partial class submitRequest {

        /// <summary>
        /// The SubmitRequest wrapper holds one element named after this field, in the same
        /// namespace as the wrapper. Since no Name is set, renaming the field renames the element
        /// on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://aim.cci.emory.edu/AIM3DataService", Order=0)]
        public string[] annotations;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitResponse", WrapperNamespace="http://aim.cci.emory.edu/AIM3DataService", IsWrapped=true)]
    public partial class submitResponse {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitByTransferRequest", WrapperNamespace="http://aim.cci.emory.edu/AIM3DataService", IsWrapped=true)]
    public partial class submitByTransferRequest {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitByTransferResponse", WrapperNamespace="http://aim.cci.emory.edu/AIM3DataService", IsWrapped=true)]
    public partial class submitByTransferResponse {

        /// <summary>
        /// The submit-by-transfer request declares nothing, so it sends an empty wrapper and gets
        /// back a transfer context reference. Here that reference is raw XML, whereas the NBIA
        /// retrieval responses bind the same element to a typed class with an EndpointReference
        /// string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public System.Xml.XmlElement TransferServiceContextReference;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryByTransferRequest", WrapperNamespace="http://aim.cci.emory.edu/AIM3DataService", IsWrapped=true)]
    public partial class queryByTransferRequest {

        /// <summary>
        /// The query goes out as element cqlQuery in the data-service namespace, inside a
        /// QueryByTransferRequest wrapper from the AIM namespace. Its type comes from the
        /// NBIAService side, so both services share one query type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://gov.nih.nci.cagrid.data/DataService", Order=0)]
        public NBIAService.QueryRequestCqlQuery cqlQuery;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryByTransferResponse", WrapperNamespace="http://aim.cci.emory.edu/AIM3DataService", IsWrapped=true)]
    public partial class queryByTransferResponse {

        /// <summary>
        /// This is the same raw transfer reference as the submit response. The message carries only
        /// this reference, not the query results themselves.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types", Order=0)]
        public System.Xml.XmlElement TransferServiceContextReference;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EnumerationQueryRequest", WrapperNamespace="http://gov.nih.nci.cagrid.data.enumeration/EnumerationDataService", IsWrapped=true)]
    public partial class enumerationQueryRequest {

        /// <summary>
        /// Enumeration requests reuse the same cqlQuery type and namespace as queryByTransfer; only
        /// the wrapper name and namespace differ. One query object can therefore be placed in
        /// either request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://gov.nih.nci.cagrid.data/DataService", Order=0)]
        public NBIAService.QueryRequestCqlQuery cqlQuery;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EnumerationQueryResponse", WrapperNamespace="http://gov.nih.nci.cagrid.data.enumeration/EnumerationDataService", IsWrapped=true)]
    public partial class enumerationQueryResponse {

        /// <summary>
        /// Returns the enumeration container as a raw XmlElement under its own namespace, so
        /// anything inside it must be read out by the caller.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://gov.nih.nci.cagrid.data.enumeration/EnumerationResponseContainer", Order=0)]
        public System.Xml.XmlElement EnumerationResponseContainer;
    }
}

namespace AIMTCGAService.docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd {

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

namespace AIMTCGAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd {

    public partial class ResourceNotDestroyedFaultType {
    }

    public partial class ResourceUnknownFaultType {
    }

    public partial class TerminationTimeChangeRejectedFaultType {
    }

    public partial class UnableToSetTerminationTimeFaultType {
    }
}

namespace AIMTCGAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd {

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

namespace AIMTCGAService.gov.nih.nci.cagrid.data.DataServiceExceptions {

    public partial class MalformedQueryExceptionType {
    }

    public partial class QueryProcessingExceptionType {
    }
}

namespace AIMTCGAService.gov.nih.nci.cagrid.data.enumeration {
}
