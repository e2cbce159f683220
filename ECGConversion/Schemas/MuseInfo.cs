namespace Schemas
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MuseInfo
    {

        private string museVersionField;

        private string registeredNameField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MuseVersion
        {
            get
            {
                return this.museVersionField;
            }
            set
            {
                this.museVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RegisteredName
        {
            get
            {
                return this.registeredNameField;
            }
            set
            {
                this.registeredNameField = value;
            }
        }
    }
}
