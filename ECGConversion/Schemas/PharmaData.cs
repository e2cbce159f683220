namespace Schemas {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    public partial class PharmaData
    {
        private string pharmaInvestigatorIDField;

        private string pharmaDoseTypeField;

        private string pharmaRRintervalField;

        private string pharmaVisitNumberField;

        private string pharmaVisitTypeField;

        private string pharmaUniqueECGIDField;

        private string pharmaPPintervalField;

        private string pharmaExtendedCartIDField;

        private string pharmaCartIDField;

        private string pharmaProjectCodeField;

        private string pharmaQuestion1Field;

        private string pharmaAnswer1Field;

        private string pharmaQuestion2Field;

        private string pharmaAnswer2Field;

        private string pharmaQuestion3Field;

        private string pharmaAnswer3Field;

        private string pharmaQuestion4Field;

        private string pharmaAnswer4Field;

        private string pharmaQuestion5Field;

        private string pharmaAnswer5Field;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaInvestigatorID
        {
            get
            {
                return this.pharmaInvestigatorIDField;
            }
            set
            {
                this.pharmaInvestigatorIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaDoseType
        {
            get
            {
                return this.pharmaDoseTypeField;
            }
            set
            {
                this.pharmaDoseTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaRRinterval
        {
            get
            {
                return this.pharmaRRintervalField;
            }
            set
            {
                this.pharmaRRintervalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaVisitNumber
        {
            get
            {
                return this.pharmaVisitNumberField;
            }
            set
            {
                this.pharmaVisitNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaVisitType
        {
            get
            {
                return this.pharmaVisitTypeField;
            }
            set
            {
                this.pharmaVisitTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaUniqueECGID
        {
            get
            {
                return this.pharmaUniqueECGIDField;
            }
            set
            {
                this.pharmaUniqueECGIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaPPinterval
        {
            get
            {
                return this.pharmaPPintervalField;
            }
            set
            {
                this.pharmaPPintervalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaExtendedCartID
        {
            get
            {
                return this.pharmaExtendedCartIDField;
            }
            set
            {
                this.pharmaExtendedCartIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaCartID
        {
            get
            {
                return this.pharmaCartIDField;
            }
            set
            {
                this.pharmaCartIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaProjectCode
        {
            get
            {
                return this.pharmaProjectCodeField;
            }
            set
            {
                this.pharmaProjectCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaQuestion1
        {
            get
            {
                return this.pharmaQuestion1Field;
            }
            set
            {
                this.pharmaQuestion1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaAnswer1
        {
            get
            {
                return this.pharmaAnswer1Field;
            }
            set
            {
                this.pharmaAnswer1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaQuestion2
        {
            get
            {
                return this.pharmaQuestion2Field;
            }
            set
            {
                this.pharmaQuestion2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaAnswer2
        {
            get
            {
                return this.pharmaAnswer2Field;
            }
            set
            {
                this.pharmaAnswer2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaQuestion3
        {
            get
            {
                return this.pharmaQuestion3Field;
            }
            set
            {
                this.pharmaQuestion3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaAnswer3
        {
            get
            {
                return this.pharmaAnswer3Field;
            }
            set
            {
                this.pharmaAnswer3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaQuestion4
        {
            get
            {
                return this.pharmaQuestion4Field;
            }
            set
            {
                this.pharmaQuestion4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaAnswer4
        {
            get
            {
                return this.pharmaAnswer4Field;
            }
            set
            {
                this.pharmaAnswer4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaQuestion5
        {
            get
            {
                return this.pharmaQuestion5Field;
            }
            set
            {
                this.pharmaQuestion5Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PharmaAnswer5
        {
            get
            {
                return this.pharmaAnswer5Field;
            }
            set
            {
                this.pharmaAnswer5Field = value;
            }
        }
    }
}
