namespace Schemas {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    public partial class MeasuredAmplitude
    {
        private string amplitudeMeasurementLeadIDField;

        private string amplitudeMeasurementWaveIDField;

        private string amplitudeMeasurementBeatIDField;

        private string amplitudeMeasurementPeakField;

        private string amplitudeMeasurementStartField;

        private string amplitudeMeasurementDurationField;

        private string amplitudeMeasurementAreaField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmplitudeMeasurementLeadID
        {
            get
            {
                return this.amplitudeMeasurementLeadIDField;
            }
            set
            {
                this.amplitudeMeasurementLeadIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmplitudeMeasurementWaveID
        {
            get
            {
                return this.amplitudeMeasurementWaveIDField;
            }
            set
            {
                this.amplitudeMeasurementWaveIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmplitudeMeasurementBeatID
        {
            get
            {
                return this.amplitudeMeasurementBeatIDField;
            }
            set
            {
                this.amplitudeMeasurementBeatIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmplitudeMeasurementPeak
        {
            get
            {
                return this.amplitudeMeasurementPeakField;
            }
            set
            {
                this.amplitudeMeasurementPeakField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmplitudeMeasurementStart
        {
            get
            {
                return this.amplitudeMeasurementStartField;
            }
            set
            {
                this.amplitudeMeasurementStartField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmplitudeMeasurementDuration
        {
            get
            {
                return this.amplitudeMeasurementDurationField;
            }
            set
            {
                this.amplitudeMeasurementDurationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmplitudeMeasurementArea
        {
            get
            {
                return this.amplitudeMeasurementAreaField;
            }
            set
            {
                this.amplitudeMeasurementAreaField = value;
            }
        }
    }
}
