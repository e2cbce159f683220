using System.Xml.Serialization;

#pragma warning disable 1591

namespace Schemas
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class LeadData {
        
        private int leadByteCountTotalField;
        
        private int leadTimeOffsetField;
        
        private int leadSampleCountTotalField;
        
        private decimal leadAmplitudeUnitsPerBitField;
        
        private string leadAmplitudeUnitsField;
        
        private long leadHighLimitField;
        
        private long leadLowLimitField;
        
        private string leadIDField;
        
        private int leadOffsetFirstSampleField;
        
        private int firstSampleBaselineField;
        
        private short leadSampleSizeField;
        
        private string leadOffField;
        
        private string baselineSwayField;
        
        private string excessiveACNoiseField;
        
        private string muscleNoiseField;
        
        private uint leadDataCRC32Field;
        
        private string waveFormDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LeadByteCountTotal {
            get {
                return this.leadByteCountTotalField;
            }
            set {
                this.leadByteCountTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LeadTimeOffset {
            get {
                return this.leadTimeOffsetField;
            }
            set {
                this.leadTimeOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LeadSampleCountTotal {
            get {
                return this.leadSampleCountTotalField;
            }
            set {
                this.leadSampleCountTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal LeadAmplitudeUnitsPerBit {
            get {
                return this.leadAmplitudeUnitsPerBitField;
            }
            set {
                this.leadAmplitudeUnitsPerBitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LeadAmplitudeUnits {
            get {
                return this.leadAmplitudeUnitsField;
            }
            set {
                this.leadAmplitudeUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long LeadHighLimit {
            get {
                return this.leadHighLimitField;
            }
            set {
                this.leadHighLimitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long LeadLowLimit {
            get {
                return this.leadLowLimitField;
            }
            set {
                this.leadLowLimitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LeadID {
            get {
                return this.leadIDField;
            }
            set {
                this.leadIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LeadOffsetFirstSample {
            get {
                return this.leadOffsetFirstSampleField;
            }
            set {
                this.leadOffsetFirstSampleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FirstSampleBaseline {
            get {
                return this.firstSampleBaselineField;
            }
            set {
                this.firstSampleBaselineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short LeadSampleSize {
            get {
                return this.leadSampleSizeField;
            }
            set {
                this.leadSampleSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LeadOff {
            get {
                return this.leadOffField;
            }
            set {
                this.leadOffField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaselineSway {
            get {
                return this.baselineSwayField;
            }
            set {
                this.baselineSwayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExcessiveACNoise {
            get {
                return this.excessiveACNoiseField;
            }
            set {
                this.excessiveACNoiseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MuscleNoise {
            get {
                return this.muscleNoiseField;
            }
            set {
                this.muscleNoiseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint LeadDataCRC32 {
            get {
                return this.leadDataCRC32Field;
            }
            set {
                this.leadDataCRC32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WaveFormData {
            get {
                return this.waveFormDataField;
            }
            set {
                this.waveFormDataField = value;
            }
        }
    }
}
#pragma warning restore 1591
