namespace NBIAService {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLQuery", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum ItemsChoiceType {
        
        AttributeNames,
        
        DistinctAttribute,
    }
}


namespace NBIAService {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLQuery")]
    public enum LogicalOperator {
        
        AND,
        
        OR,
    }
}
