using System.ServiceModel;
using System.Xml.Serialization;

namespace NBIAService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl", ConfigurationName="SubscriptionManager")]
    public interface SubscriptionManager {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Patient[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PointOfContact[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClinicalTrialSubject[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClinicalTrialProtocol[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Image[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation1[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContextProperty[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotation[]))]
        [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/GetResourcePropertyRequest", ReplyAction="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/GetResourcePropertyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft-0" +
            "1.xsd")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceProperties1._2draft01.xsd.InvalidResourcePropertyQNameFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="InvalidResourcePropertyQNameFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceProperties-1.2-draft" +
            "-01.xsd")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceContext[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Series[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Study[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
        GetResourcePropertyResponse1 GetResourceProperty(GetResourcePropertyRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContextProperty[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceContext[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClinicalTrialSubject[]))]
        [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/DestroyRequest", ReplyAction="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/DestroyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.x" +
            "sd")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd.ResourceNotDestroyedFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceNotDestroyedFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.xsd" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Patient[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClinicalTrialProtocol[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PointOfContact[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Image[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Series[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Study[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation1[]))]
        DestroyResponse1 Destroy(DestroyRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Series[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Study[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Patient[]))]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd.UnableToSetTerminationTimeFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="UnableToSetTerminationTimeFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-" +
            "01.xsd")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd.TerminationTimeChangeRejectedFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="TerminationTimeChangeRejectedFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-dr" +
            "aft-01.xsd")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
        [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/SetTerminationTimeRequest", ReplyAction="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/SetTerminationTimeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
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
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsrf._2004._06.wsrfWSResourceLifetime1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsrf/2004/06/wsrf-WS-ResourceLifetime-1.2-draft-01.x" +
            "sd")]
        SetTerminationTimeResponse1 SetTerminationTime(SetTerminationTimeRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Patient[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Study[]))]
        [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/PauseSubscriptionRequest", ReplyAction="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/PauseSubscriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotificati" +
            "on-1.2-draft-01.xsd")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.PauseFailedFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="PauseFailedFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1" +
            ".2-draft-01.xsd")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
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
        PauseSubscriptionResponse1 PauseSubscription(PauseSubscriptionRequest request);
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
        [System.ServiceModel.OperationContractAttribute(Action="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/ResumeSubscriptionRequest", ReplyAction="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/S" +
            "ubscriptionManager/ResumeSubscriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.ResourceUnknownFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResourceUnknownFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotificati" +
            "on-1.2-draft-01.xsd")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PointOfContact[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation1[]))]
        [System.ServiceModel.FaultContractAttribute(typeof(NBIAService.docs.oasisopen.org.wsn._2004._06.wsnWSBaseNotification1._2draft01.xsd.ResumeFailedFaultType), Action="http://www.w3.org/2005/08/addressing/soap/fault", Name="ResumeFailedFault", Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1" +
            ".2-draft-01.xsd")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ContextProperty[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceContext[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClinicalTrialSubject[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ClinicalTrialProtocol[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Image[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Series[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Study[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Patient[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
        ResumeSubscriptionResponse1 ResumeSubscription(ResumeSubscriptionRequest request);
    }
}
