namespace NBIAService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.wsd" +
        "l", ConfigurationName="GetResourceProperty")]
    public interface GetResourceProperty {

        [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.wsd" +
            "l/GetResourceProperty/GetResourcePropertyRequest", ReplyAction="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.wsd" +
            "l/GetResourceProperty/GetResourcePropertyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.x" +
            "sd")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.InvalidResourcePropertyQNameFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidResourcePropertyQNameFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-01.xs" +
            "d")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PointOfContact[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation1[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContextProperty[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceContext[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClinicalTrialSubject[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClinicalTrialProtocol[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Image[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Series[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Study[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Patient[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        GetResourcePropertyResponse1 GetResourceProperty(GetResourcePropertyRequest request);
    }
}
