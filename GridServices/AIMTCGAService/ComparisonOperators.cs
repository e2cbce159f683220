using System;
using System.Xml.Serialization;

#pragma warning disable

namespace AIMTCGAService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="gme://caCORE.caCORE/3.2/edu.northwestern.radiology.AIM")]
    public enum ComparisonOperators {
        
        /// <remarks/>
        Equal,
        
        /// <remarks/>
        NotEqual,
        
        /// <remarks/>
        LessThan,
        
        /// <remarks/>
        LessThanEqual,
        
        /// <remarks/>
        GreaterThan,
        
        /// <remarks/>
        GreaterThanEqual,
    }
}
