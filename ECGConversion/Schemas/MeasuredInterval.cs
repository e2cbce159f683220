namespace Schemas {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    public partial class MeasuredInterval
    {
        private string intervalMeasurementLeadIDField;

        private string intervalMeasurementBeatNumberField;

        private string intervalMeasurementBeatOffsetField;

        private string intervalMeasurementPOnsetField;

        private string intervalMeasurementPOffsetField;

        private string intervalMeasurementQOnsetField;

        private string intervalMeasurementQOffsetField;

        private string intervalMeasurementTOffsetField;

        private string intervalMeasurementRRIntervalField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementLeadID
        {
            get
            {
                return this.intervalMeasurementLeadIDField;
            }
            set
            {
                this.intervalMeasurementLeadIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementBeatNumber
        {
            get
            {
                return this.intervalMeasurementBeatNumberField;
            }
            set
            {
                this.intervalMeasurementBeatNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementBeatOffset
        {
            get
            {
                return this.intervalMeasurementBeatOffsetField;
            }
            set
            {
                this.intervalMeasurementBeatOffsetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementPOnset
        {
            get
            {
                return this.intervalMeasurementPOnsetField;
            }
            set
            {
                this.intervalMeasurementPOnsetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementPOffset
        {
            get
            {
                return this.intervalMeasurementPOffsetField;
            }
            set
            {
                this.intervalMeasurementPOffsetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementQOnset
        {
            get
            {
                return this.intervalMeasurementQOnsetField;
            }
            set
            {
                this.intervalMeasurementQOnsetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementQOffset
        {
            get
            {
                return this.intervalMeasurementQOffsetField;
            }
            set
            {
                this.intervalMeasurementQOffsetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementTOffset
        {
            get
            {
                return this.intervalMeasurementTOffsetField;
            }
            set
            {
                this.intervalMeasurementTOffsetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementRRInterval
        {
            get
            {
                return this.intervalMeasurementRRIntervalField;
            }
            set
            {
                this.intervalMeasurementRRIntervalField = value;
            }
        }
    }
}
