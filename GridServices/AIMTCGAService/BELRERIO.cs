using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AIMTCGAService {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft" +
    "-01.wsdl", ConfigurationName="NotificationProducer")]
public interface NotificationProducer
{
    // CODEGEN: Generating message contract since the operation GetResourceProperty is not document style, or the message GetResourcePropertyRequest has more than one body member, or has a return value.
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Coordinate[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedAnnotation[]))]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-dra" +
        "ft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.InvalidResourcePropertyQNameFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidResourcePropertyQNameFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-dra" +
        "ft-01.xsd")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ItemListType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FilterType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EndpointReferenceType1))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PointOfContact[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation1[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContextProperty[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceContext[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedCalculation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationData[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dimension[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationResult[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedGeometricShape[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calculation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Inference[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CharacteristicQuantification[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservationCharacteristic[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Segmentation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Image[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PresentationState[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImageReference[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SpatialCoordinate[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GeometricShape[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextAnnotation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntityCharacteristic[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntity[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservation[]))]
    [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draf" +
        "t-01.wsdl/NotificationProducer/GetResourcePropertyRequest", ReplyAction="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draf" +
        "t-01.wsdl/NotificationProducer/GetResourcePropertyResponse")]
    GetResourcePropertyResponse1 GetResourceProperty(GetResourcePropertyRequest request);
    
    // CODEGEN: Generating message contract since the operation Subscribe is not document style, or the message SubscribeRequest has more than one body member, or has a return value.
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SpatialCoordinate[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImageReference[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GeometricShape[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedAnnotation[]))]
    [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draf" +
        "t-01.wsdl/NotificationProducer/SubscribeRequest", ReplyAction="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draf" +
        "t-01.wsdl/NotificationProducer/SubscribeResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-dr" +
        "aft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.SubscribeCreationFailedFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="SubscribeCreationFailedFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-dr" +
        "aft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.TopicPathDialectUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="TopicPathDialectUnknownFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-dr" +
        "aft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.InvalidTopicExpressionFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidTopicExpressionFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-dr" +
        "aft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.TopicNotSupportedFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="TopicNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-dr" +
        "aft-01.xsd")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ItemListType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FilterType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EndpointReferenceType1))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PointOfContact[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation1[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContextProperty[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceContext[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedCalculation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Coordinate[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationData[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dimension[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationResult[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedGeometricShape[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calculation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Inference[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CharacteristicQuantification[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservationCharacteristic[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Segmentation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Image[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PresentationState[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextAnnotation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntityCharacteristic[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntity[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservation[]))]
    SubscribeResponse1 Subscribe(SubscribeRequest request);
    
    // CODEGEN: Generating message contract since the operation GetCurrentMessage is not document style, or the message GetCurrentMessageRequest has more than one body member, or has a return value.
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedAnnotation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntity[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextAnnotation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SpatialCoordinate[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GeometricShape[]))]
    [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draf" +
        "t-01.wsdl/NotificationProducer/GetCurrentMessageRequest", ReplyAction="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draf" +
        "t-01.wsdl/NotificationProducer/GetCurrentMessageResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-dr" +
        "aft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.InvalidTopicExpressionFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidTopicExpressionFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-dr" +
        "aft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.TopicNotSupportedFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="TopicNotSupportedFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-dr" +
        "aft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.NoCurrentMessageOnTopicFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="NoCurrentMessageOnTopicFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-dr" +
        "aft-01.xsd")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ItemListType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FilterType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EndpointReferenceType1))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PointOfContact[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntityCharacteristic[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation1[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContextProperty[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceContext[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedCalculation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Coordinate[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationData[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dimension[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationResult[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedGeometricShape[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calculation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Inference[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CharacteristicQuantification[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservationCharacteristic[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Segmentation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Image[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PresentationState[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImageReference[]))]
    GetCurrentMessageResponse GetCurrentMessage(GetCurrentMessageRequest request);
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLQuery")]
public enum Predicate
{
    
    /// <remarks/>
    EQUAL_TO,
    
    /// <remarks/>
    NOT_EQUAL_TO,
    
    /// <remarks/>
    LIKE,
    
    /// <remarks/>
    IS_NULL,
    
    /// <remarks/>
    IS_NOT_NULL,
    
    /// <remarks/>
    LESS_THAN,
    
    /// <remarks/>
    LESS_THAN_EQUAL_TO,
    
    /// <remarks/>
    GREATER_THAN,
    
    /// <remarks/>
    GREATER_THAN_EQUAL_TO,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[ServiceContractAttribute(Name="QueryResourceProperties", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft" +
    "-01.wsdl", ConfigurationName="QueryResourceProperties1")]
public interface QueryResourceProperties1 {
    
    // CODEGEN: Generating message contract since the operation QueryResourceProperties is not document style, or the message QueryResourcePropertiesRequest has more than one body member, or has a return value.
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Inference[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservationCharacteristic[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Segmentation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Image[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PresentationState[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImageReference[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SpatialCoordinate[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GeometricShape[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextAnnotation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntityCharacteristic[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntity[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedAnnotation[]))]
    [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draf" +
        "t-01.wsdl/QueryResourceProperties/QueryResourcePropertiesRequest", ReplyAction="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draf" +
        "t-01.wsdl/QueryResourceProperties/QueryResourcePropertiesResponse")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-dra" +
        "ft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.InvalidResourcePropertyQNameFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidResourcePropertyQNameFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-dra" +
        "ft-01.xsd")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation[]))]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.UnknownQueryExpressionDialectFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnknownQueryExpressionDialectFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-dra" +
        "ft-01.xsd")]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.InvalidQueryExpressionFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidQueryExpressionFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-dra" +
        "ft-01.xsd")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CharacteristicQuantification[]))]
    [System.ServiceModel.FaultContractAttribute(typeof(docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.QueryEvaluationErrorFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="QueryEvaluationErrorFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-dra" +
        "ft-01.xsd")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ItemListType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FilterType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EndpointReferenceType1))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation1[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContextProperty[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceContext[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calculation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PointOfContact[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedCalculation[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Coordinate[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationData[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dimension[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationResult[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedGeometricShape[]))]
    QueryResourcePropertiesResponse1 QueryResourceProperties(QueryResourcePropertiesRequest request);
}
}
