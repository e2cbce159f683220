namespace Schemas {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    public partial class QRSTimesTypes
    {
        private QRS[] qRSField;

        private string globalRRField;

        private string qTRGGRField;

        [System.Xml.Serialization.XmlElementAttribute("QRS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QRS[] QRS
        {
            get
            {
                return this.qRSField;
            }
            set
            {
                this.qRSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GlobalRR
        {
            get
            {
                return this.globalRRField;
            }
            set
            {
                this.globalRRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QTRGGR
        {
            get
            {
                return this.qTRGGRField;
            }
            set
            {
                this.qTRGGRField = value;
            }
        }
    }
}
