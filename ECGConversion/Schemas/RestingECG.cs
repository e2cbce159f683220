using System.Xml.Serialization;

#pragma warning disable 1591

namespace Schemas
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class RestingECG {
        
        private MuseInfo museInfoField;
        
        private PatientDemographics patientDemographicsField;
        
        private TestDemographics testDemographicsField;
        
        private Order orderField;
        
        private RestingECGMeasurements restingECGMeasurementsField;
        
        private OriginalRestingECGMeasurements originalRestingECGMeasurementsField;
        
        private Diagnosis diagnosisField;
        
        private OriginalDiagnosis originalDiagnosisField;
        
        private ExtraQuestion[] extraQuestionsField;
        
        private ACITIPIAnalysis aCITIPIAnalysisField;
        
        private string measurementMatrixField;
        
        private IntervalMeasurements intervalMeasurementsField;
        
        private QRSTimesTypes qRSTimesTypesField;
        
        private AmplitudeMeasurements amplitudeMeasurementsField;
        
        private object[] itemsField;
        
        private PharmaData pharmaDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MuseInfo MuseInfo {
            get {
                return this.museInfoField;
            }
            set {
                this.museInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PatientDemographics PatientDemographics {
            get {
                return this.patientDemographicsField;
            }
            set {
                this.patientDemographicsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TestDemographics TestDemographics {
            get {
                return this.testDemographicsField;
            }
            set {
                this.testDemographicsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Order Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RestingECGMeasurements RestingECGMeasurements {
            get {
                return this.restingECGMeasurementsField;
            }
            set {
                this.restingECGMeasurementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OriginalRestingECGMeasurements OriginalRestingECGMeasurements {
            get {
                return this.originalRestingECGMeasurementsField;
            }
            set {
                this.originalRestingECGMeasurementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Diagnosis Diagnosis {
            get {
                return this.diagnosisField;
            }
            set {
                this.diagnosisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OriginalDiagnosis OriginalDiagnosis {
            get {
                return this.originalDiagnosisField;
            }
            set {
                this.originalDiagnosisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ExtraQuestion[] ExtraQuestions {
            get {
                return this.extraQuestionsField;
            }
            set {
                this.extraQuestionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ACITIPIAnalysis ACITIPIAnalysis {
            get {
                return this.aCITIPIAnalysisField;
            }
            set {
                this.aCITIPIAnalysisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MeasurementMatrix {
            get {
                return this.measurementMatrixField;
            }
            set {
                this.measurementMatrixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IntervalMeasurements IntervalMeasurements {
            get {
                return this.intervalMeasurementsField;
            }
            set {
                this.intervalMeasurementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QRSTimesTypes QRSTimesTypes {
            get {
                return this.qRSTimesTypesField;
            }
            set {
                this.qRSTimesTypesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AmplitudeMeasurements AmplitudeMeasurements {
            get {
                return this.amplitudeMeasurementsField;
            }
            set {
                this.amplitudeMeasurementsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Image", typeof(Image), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Waveform", typeof(Waveform), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PharmaData PharmaData {
            get {
                return this.pharmaDataField;
            }
            set {
                this.pharmaDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class RestingECGMeasurements {
        
        private string systolicBPField;
        
        private string diastolicBPField;
        
        private string ventricularRateField;
        
        private string atrialRateField;
        
        private string pRIntervalField;
        
        private string qRSDurationField;
        
        private string qTIntervalField;
        
        private string qTCorrectedField;
        
        private string pAxisField;
        
        private string rAxisField;
        
        private string tAxisField;
        
        private string qRSCountField;
        
        private string qOnsetField;
        
        private string qOffsetField;
        
        private string pOnsetField;
        
        private string pOffsetField;
        
        private string tOffsetField;
        
        private int eCGSampleBaseField;
        
        private int eCGSampleExponentField;
        
        private string qTcFredericaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SystolicBP {
            get {
                return this.systolicBPField;
            }
            set {
                this.systolicBPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DiastolicBP {
            get {
                return this.diastolicBPField;
            }
            set {
                this.diastolicBPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VentricularRate {
            get {
                return this.ventricularRateField;
            }
            set {
                this.ventricularRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtrialRate {
            get {
                return this.atrialRateField;
            }
            set {
                this.atrialRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PRInterval {
            get {
                return this.pRIntervalField;
            }
            set {
                this.pRIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QRSDuration {
            get {
                return this.qRSDurationField;
            }
            set {
                this.qRSDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QTInterval {
            get {
                return this.qTIntervalField;
            }
            set {
                this.qTIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QTCorrected {
            get {
                return this.qTCorrectedField;
            }
            set {
                this.qTCorrectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAxis {
            get {
                return this.pAxisField;
            }
            set {
                this.pAxisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RAxis {
            get {
                return this.rAxisField;
            }
            set {
                this.rAxisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAxis {
            get {
                return this.tAxisField;
            }
            set {
                this.tAxisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QRSCount {
            get {
                return this.qRSCountField;
            }
            set {
                this.qRSCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QOnset {
            get {
                return this.qOnsetField;
            }
            set {
                this.qOnsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QOffset {
            get {
                return this.qOffsetField;
            }
            set {
                this.qOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POnset {
            get {
                return this.pOnsetField;
            }
            set {
                this.pOnsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POffset {
            get {
                return this.pOffsetField;
            }
            set {
                this.pOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOffset {
            get {
                return this.tOffsetField;
            }
            set {
                this.tOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ECGSampleBase {
            get {
                return this.eCGSampleBaseField;
            }
            set {
                this.eCGSampleBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ECGSampleExponent {
            get {
                return this.eCGSampleExponentField;
            }
            set {
                this.eCGSampleExponentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QTcFrederica {
            get {
                return this.qTcFredericaField;
            }
            set {
                this.qTcFredericaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class OriginalRestingECGMeasurements {
        
        private string systolicBPField;
        
        private string diastolicBPField;
        
        private string ventricularRateField;
        
        private string atrialRateField;
        
        private string pRIntervalField;
        
        private string qRSDurationField;
        
        private string qTIntervalField;
        
        private string qTCorrectedField;
        
        private string pAxisField;
        
        private string rAxisField;
        
        private string tAxisField;
        
        private string qRSCountField;
        
        private string qOnsetField;
        
        private string qOffsetField;
        
        private string pOnsetField;
        
        private string pOffsetField;
        
        private string tOffsetField;
        
        private int eCGSampleBaseField;
        
        private int eCGSampleExponentField;
        
        private string qTcFredericaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SystolicBP {
            get {
                return this.systolicBPField;
            }
            set {
                this.systolicBPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DiastolicBP {
            get {
                return this.diastolicBPField;
            }
            set {
                this.diastolicBPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VentricularRate {
            get {
                return this.ventricularRateField;
            }
            set {
                this.ventricularRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AtrialRate {
            get {
                return this.atrialRateField;
            }
            set {
                this.atrialRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PRInterval {
            get {
                return this.pRIntervalField;
            }
            set {
                this.pRIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QRSDuration {
            get {
                return this.qRSDurationField;
            }
            set {
                this.qRSDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QTInterval {
            get {
                return this.qTIntervalField;
            }
            set {
                this.qTIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QTCorrected {
            get {
                return this.qTCorrectedField;
            }
            set {
                this.qTCorrectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PAxis {
            get {
                return this.pAxisField;
            }
            set {
                this.pAxisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RAxis {
            get {
                return this.rAxisField;
            }
            set {
                this.rAxisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAxis {
            get {
                return this.tAxisField;
            }
            set {
                this.tAxisField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QRSCount {
            get {
                return this.qRSCountField;
            }
            set {
                this.qRSCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QOnset {
            get {
                return this.qOnsetField;
            }
            set {
                this.qOnsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QOffset {
            get {
                return this.qOffsetField;
            }
            set {
                this.qOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POnset {
            get {
                return this.pOnsetField;
            }
            set {
                this.pOnsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POffset {
            get {
                return this.pOffsetField;
            }
            set {
                this.pOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOffset {
            get {
                return this.tOffsetField;
            }
            set {
                this.tOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ECGSampleBase {
            get {
                return this.eCGSampleBaseField;
            }
            set {
                this.eCGSampleBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ECGSampleExponent {
            get {
                return this.eCGSampleExponentField;
            }
            set {
                this.eCGSampleExponentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QTcFrederica {
            get {
                return this.qTcFredericaField;
            }
            set {
                this.qTcFredericaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class ACITIPIAnalysis {
        
        private string aCITIPIAlgorithmVersionField;
        
        private string twelveSLVersionField;
        
        private string tIPIScoreField;
        
        private string tIPIChestPainField;
        
        private string tIPIGenderField;
        
        private string tIPIAgeRangeField;
        
        private string[] tIPIStatementCodesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ACITIPIAlgorithmVersion {
            get {
                return this.aCITIPIAlgorithmVersionField;
            }
            set {
                this.aCITIPIAlgorithmVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TwelveSLVersion {
            get {
                return this.twelveSLVersionField;
            }
            set {
                this.twelveSLVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TIPIScore {
            get {
                return this.tIPIScoreField;
            }
            set {
                this.tIPIScoreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TIPIChestPain {
            get {
                return this.tIPIChestPainField;
            }
            set {
                this.tIPIChestPainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TIPIGender {
            get {
                return this.tIPIGenderField;
            }
            set {
                this.tIPIGenderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TIPIAgeRange {
            get {
                return this.tIPIAgeRangeField;
            }
            set {
                this.tIPIAgeRangeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TIPIStatement", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] TIPIStatementCodes {
            get {
                return this.tIPIStatementCodesField;
            }
            set {
                this.tIPIStatementCodesField = value;
            }
        }
    }
}
#pragma warning restore 1591
