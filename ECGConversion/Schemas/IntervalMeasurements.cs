namespace Schemas {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    public partial class IntervalMeasurements
    {
        private string intervalMeasurementTimeResolutionField;

        private string intervalMeasurementAmplitudeResolutionField;

        private string intervalMeasurementFilterField;

        private string intervalMeasurementModeField;

        private string intervalMeasurementMethodTypeField;

        private MeasuredInterval[] measuredIntervalField;

        private ItemChoiceType1 itemElementNameField1;
        private string itemField1;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementTimeResolution
        {
            get
            {
                return this.intervalMeasurementTimeResolutionField;
            }
            set
            {
                this.intervalMeasurementTimeResolutionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementAmplitudeResolution
        {
            get
            {
                return this.intervalMeasurementAmplitudeResolutionField;
            }
            set
            {
                this.intervalMeasurementAmplitudeResolutionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementFilter
        {
            get
            {
                return this.intervalMeasurementFilterField;
            }
            set
            {
                this.intervalMeasurementFilterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementMode
        {
            get
            {
                return this.intervalMeasurementModeField;
            }
            set
            {
                this.intervalMeasurementModeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IntervalMeasurementMethodType
        {
            get
            {
                return this.intervalMeasurementMethodTypeField;
            }
            set
            {
                this.intervalMeasurementMethodTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BeatIntervalCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("BeatPOffsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("BeatPOnsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("BeatQOffsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("BeatQOnsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("BeatTOffsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("LeadIntervalCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("LeadPOffsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("LeadPOnsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("LeadQOffsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("LeadQOnsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("LeadTOffsetCalculationMethod", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item
        {
            get
            {
                return this.itemField1;
            }
            set
            {
                this.itemField1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MeasuredInterval", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MeasuredInterval[] MeasuredInterval
        {
            get
            {
                return this.measuredIntervalField;
            }
            set
            {
                this.measuredIntervalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName
        {
            get
            {
                return this.itemElementNameField1;
            }
            set
            {
                this.itemElementNameField1 = value;
            }
        }
    }
}
