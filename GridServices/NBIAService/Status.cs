namespace NBIAService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://transfer.cagrid.org/Transfer")]
    public enum Status {
        
        /// <remarks/>
        Staging,
        
        /// <remarks/>
        Staged,
    }
}
