namespace NBIAService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLQuery")]
    public enum Predicate {
        EQUAL_TO,
        NOT_EQUAL_TO,
        LIKE,
        IS_NULL,
        IS_NOT_NULL,
        LESS_THAN,
        LESS_THAN_EQUAL_TO,
        GREATER_THAN,
        GREATER_THAN_EQUAL_TO,
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl", ConfigurationName="NotificationConsumer")]

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface NotificationConsumer {

        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://docs.oasis-open.org/wsn/2004/06/wsn-WS-BaseNotification-1.2-draft-01.wsdl/Notif" +
            "icationConsumer/Notify")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CurationData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ResourcePropertyValueChangeNotificationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InputParameter[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Fault[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PointOfContact[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CommunicationStyle))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Operation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAssociation[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Enumeration[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLAttribute[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLClass2[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UMLGeneralization[]))]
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
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataStorageDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DataTransferDescriptor))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceMetadata))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DomainModel))]
        [System.ServiceModel.XmlSerializerFormat()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CQLResult))]
        void Notify(Notify request);
    }
}
