// The CQL query and result types and the transfer context reference that the NBIA messages carry.
namespace NBIAService {

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLQuery")]
    public partial class CQLQuery {

        /// <summary>
        /// This is the query's only child element, named Target after the field, in the CQL query
        /// namespace set on the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CQLObject Target;
    }

    [System.Xml.Serialization.XmlTypeAttribute("Object", Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLQuery")]
    public partial class CQLObject {

        /// <summary>
        /// Holds at most one attribute condition; a null field leaves the element out of the
        /// serialized query.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CQLAttribute Attribute;

        /// <summary>
        /// Written as an XML attribute on the Object element. A null name is omitted rather than
        /// sent empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }

    [System.Xml.Serialization.XmlTypeAttribute("Attribute", Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLQuery")]
    public partial class CQLAttribute {

        /// <summary>
        /// Serialized as an attribute and left out of the XML when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        /// <summary>
        /// Sent as a string attribute whatever the compared value's logical type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;

        /// <summary>
        /// Because this is written as an XML attribute, its type must serialize to a single text
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Predicate predicate;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLResultSet")]
    public partial class CQLQueryResults {

        /// <summary>
        /// Each array item becomes its own ObjectResult element directly under the results element,
        /// with no enclosing array element. A null array yields no ObjectResult elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ObjectResult", Order=0)]
        public CQLObjectResult[] ObjectResult;

        /// <summary>
        /// Carried as an attribute of the results element, not as a child.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string targetClassname;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://CQL.caBIG/1/gov.nih.nci.cagrid.CQLResultSet")]
    public partial class CQLObjectResult {

        /// <summary>
        /// Takes whatever element sits inside ObjectResult, of any name or namespace, as raw XML;
        /// the caller turns it into a concrete type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=0)]
        public System.Xml.XmlElement Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://transfer.cagrid.org/TransferService/Context/types")]
    public partial class TransferServiceContextReference {

        /// <summary>
        /// The reference arrives as the text of one EndpointReference element, not as structured
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string EndpointReference;
    }
}

namespace AIMTCGAService {

    /// <summary>
    /// Adds no members: the body parts come from the NBIAService base class and are enclosed here
    /// in a QueryRequest wrapper of the data-service namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryRequest", WrapperNamespace="http://gov.nih.nci.cagrid.data/DataService", IsWrapped=true)]
    public class queryRequest : NBIAService.queryRequest {
    }

    /// <summary>
    /// Same arrangement for the reply, which is wrapped in QueryResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryResponse", WrapperNamespace="http://gov.nih.nci.cagrid.data/DataService", IsWrapped=true)]
    public class queryResponse : NBIAService.queryResponse {
    }

    /// <summary>
    /// Unwrapped, so the base class's body member is placed straight under the SOAP body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class QueryResourcePropertiesRequest : NBIAService.QueryResourcePropertiesRequest {
    }

    /// <summary>
    /// Same as the request, for the response side.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class QueryResourcePropertiesResponse1 : NBIAService.QueryResourcePropertiesResponse1 {
    }
}
