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
    public class PaceSpikes {
        
        private string paceTypeField;
        
        private string paceCharacteristicsFromDeviceField;
        
        private string paceWidthField;
        
        private string paceWidthUnitsField;
        
        private string paceAmplitudeField;
        
        private string paceAmplitudeUnitsField;
        
        private string indexOffsetsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaceType {
            get {
                return this.paceTypeField;
            }
            set {
                this.paceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaceCharacteristicsFromDevice {
            get {
                return this.paceCharacteristicsFromDeviceField;
            }
            set {
                this.paceCharacteristicsFromDeviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaceWidth {
            get {
                return this.paceWidthField;
            }
            set {
                this.paceWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaceWidthUnits {
            get {
                return this.paceWidthUnitsField;
            }
            set {
                this.paceWidthUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaceAmplitude {
            get {
                return this.paceAmplitudeField;
            }
            set {
                this.paceAmplitudeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaceAmplitudeUnits {
            get {
                return this.paceAmplitudeUnitsField;
            }
            set {
                this.paceAmplitudeUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IndexOffsets {
            get {
                return this.indexOffsetsField;
            }
            set {
                this.indexOffsetsField = value;
            }
        }
    }
}
#pragma warning restore 1591
