namespace Schemas {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    public partial class AmplitudeMeasurements
    {
        private string amplitudeMeasurementModeField;

        private MeasuredAmplitude[] measuredAmplitudeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmplitudeMeasurementMode
        {
            get
            {
                return this.amplitudeMeasurementModeField;
            }
            set
            {
                this.amplitudeMeasurementModeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MeasuredAmplitude", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MeasuredAmplitude[] MeasuredAmplitude
        {
            get
            {
                return this.measuredAmplitudeField;
            }
            set
            {
                this.measuredAmplitudeField = value;
            }
        }
    }
}
