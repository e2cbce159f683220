namespace AIMTCGAService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.wsdl", ConfigurationName="ScheduledResourceTermination")]
    public interface ScheduledResourceTermination {

        // CODEGEN: Operation '  SetTerminationTimeRequest setTerminationTimeRequest' from Namespace 'http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.wsdl' is a Wrapped method and might require unwrapping.  Wrap the parameters in a class with appropriate XmlElement attributes
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Dimension[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Inference[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CharacteristicQuantification[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedCalculation[]))]
        [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.wsdl/Sc" +
            "heduledResourceTermination/SetTerminationTimeRequest", ReplyAction="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.wsdl/Sc" +
            "heduledResourceTermination/SetTerminationTimeResponse")]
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
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservationCharacteristic[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Segmentation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Image[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PresentationState[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImageReference[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GeometricShape[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TextAnnotation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntityCharacteristic[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnatomicEntity[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ImagingObservation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedAnnotation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationResult[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReferencedGeometricShape[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Calculation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SpatialCoordinate[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Coordinate[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CalculationData[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation1[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContextProperty[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceContext[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
        [System.ServiceModel.FaultContractAttribute(typeof(AIMTCGAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd.UnableToSetTerminationTimeFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnableToSetTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.x" +
            "sd")]
        [System.ServiceModel.FaultContractAttribute(typeof(AIMTCGAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.x" +
            "sd")]
        [System.ServiceModel.FaultContractAttribute(typeof(AIMTCGAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd.TerminationTimeChangeRejectedFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="TerminationTimeChangeRejectedFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.x" +
            "sd")]
        SetTerminationTimeResponse1 SetTerminationTime(SetTerminationTimeRequest request);
    }
}
