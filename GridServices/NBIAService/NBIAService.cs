namespace NBIAService {
    using System;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClinicalTrialSubjectSite {
        
        private ClinicalTrialSite clinicalTrialSiteField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ClinicalTrialSite ClinicalTrialSite {
            get {
                return this.clinicalTrialSiteField;
            }
            set {
                this.clinicalTrialSiteField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ClinicalTrialSite {
        
        private ClinicalTrialSubject[] subjectCollectionField;
        
        private string idField;
        
        private string siteIdField;
        
        private string siteNameField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ClinicalTrialSubject[] subjectCollection {
            get {
                return this.subjectCollectionField;
            }
            set {
                this.subjectCollectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string siteId {
            get {
                return this.siteIdField;
            }
            set {
                this.siteIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string siteName {
            get {
                return this.siteNameField;
            }
            set {
                this.siteNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PatientDataProvenance {
        
        private TrialDataProvenance trialDataProvenanceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TrialDataProvenance TrialDataProvenance {
            get {
                return this.trialDataProvenanceField;
            }
            set {
                this.trialDataProvenanceField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TrialDataProvenance {
        
        private Patient[] patientCollectionField;
        
        private string idField;
        
        private string projectField;
        
        private string siteIdField;
        
        private string siteNameField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Patient[] patientCollection {
            get {
                return this.patientCollectionField;
            }
            set {
                this.patientCollectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string project {
            get {
                return this.projectField;
            }
            set {
                this.projectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string siteId {
            get {
                return this.siteIdField;
            }
            set {
                this.siteIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string siteName {
            get {
                return this.siteNameField;
            }
            set {
                this.siteNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Series {
        
        private Image[] imageCollectionField;
        
        private SeriesStudy studyField;
        
        private Annotation[] annotationCollectionField;
        
        private SeriesEquipment equipmentField;
        
        private string bodyPartExaminedField;
        
        private string frameOfReferenceUIDField;
        
        private string idField;
        
        private string lateralityField;
        
        private string modalityField;
        
        private string protocolNameField;
        
        private System.DateTime seriesDateField;
        
        private bool seriesDateFieldSpecified;
        
        private string seriesDescriptionField;
        
        private string seriesInstanceUIDField;
        
        private string seriesNumberField;
        
        private string synchronizationFrameOfReferenceUIDField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Image[] imageCollection {
            get {
                return this.imageCollectionField;
            }
            set {
                this.imageCollectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SeriesStudy study {
            get {
                return this.studyField;
            }
            set {
                this.studyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Annotation[] annotationCollection {
            get {
                return this.annotationCollectionField;
            }
            set {
                this.annotationCollectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SeriesEquipment equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bodyPartExamined {
            get {
                return this.bodyPartExaminedField;
            }
            set {
                this.bodyPartExaminedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string frameOfReferenceUID {
            get {
                return this.frameOfReferenceUIDField;
            }
            set {
                this.frameOfReferenceUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string laterality {
            get {
                return this.lateralityField;
            }
            set {
                this.lateralityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string modality {
            get {
                return this.modalityField;
            }
            set {
                this.modalityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string protocolName {
            get {
                return this.protocolNameField;
            }
            set {
                this.protocolNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime seriesDate {
            get {
                return this.seriesDateField;
            }
            set {
                this.seriesDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool seriesDateSpecified {
            get {
                return this.seriesDateFieldSpecified;
            }
            set {
                this.seriesDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string seriesDescription {
            get {
                return this.seriesDescriptionField;
            }
            set {
                this.seriesDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string seriesInstanceUID {
            get {
                return this.seriesInstanceUIDField;
            }
            set {
                this.seriesInstanceUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string seriesNumber {
            get {
                return this.seriesNumberField;
            }
            set {
                this.seriesNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string synchronizationFrameOfReferenceUID {
            get {
                return this.synchronizationFrameOfReferenceUIDField;
            }
            set {
                this.synchronizationFrameOfReferenceUIDField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Image {
        
        private ImageSeries seriesField;
        
        private System.DateTime acquisitionDateField;
        
        private bool acquisitionDateFieldSpecified;
        
        private string acquisitionDatetimeField;
        
        private double acquisitionMatrixField;
        
        private bool acquisitionMatrixFieldSpecified;
        
        private string acquisitionNumberField;
        
        private string acquisitionTimeField;
        
        private string anatomicRegionSequenceField;
        
        private string columnsField;
        
        private System.DateTime contentDateField;
        
        private bool contentDateFieldSpecified;
        
        private string contentTimeField;
        
        private string contrastBolusAgentField;
        
        private string contrastBolusRouteField;
        
        private string convolutionKernelField;
        
        private string ctPitchFactorField;
        
        private double dataCollectionDiameterField;
        
        private bool dataCollectionDiameterFieldSpecified;
        
        private string exposureField;
        
        private string exposureInMicroAsField;
        
        private string exposureTimeField;
        
        private double focalSpotSizeField;
        
        private bool focalSpotSizeFieldSpecified;
        
        private double gantryDetectorTiltField;
        
        private bool gantryDetectorTiltFieldSpecified;
        
        private string idField;
        
        private string imageCommentsField;
        
        private string imageLateralityField;
        
        private string imageOrientationPatientField;
        
        private string imagePositionPatientField;
        
        private string imageTypeField;
        
        private string instanceNumberField;
        
        private double kvpField;
        
        private bool kvpFieldSpecified;
        
        private string lossyImageCompressionField;
        
        private string patientPositionField;
        
        private double pixelSpacingField;
        
        private bool pixelSpacingFieldSpecified;
        
        private double reconstructionDiameterField;
        
        private bool reconstructionDiameterFieldSpecified;
        
        private string revolutionTimeField;
        
        private string rowsField;
        
        private string scanOptionsField;
        
        private string singleCollimationWidthField;
        
        private double sliceLocationField;
        
        private bool sliceLocationFieldSpecified;
        
        private double sliceThicknessField;
        
        private bool sliceThicknessFieldSpecified;
        
        private string sopClassUIDField;
        
        private string sopInstanceUIDField;
        
        private double sourceSubjectDistanceField;
        
        private bool sourceSubjectDistanceFieldSpecified;
        
        private double sourceToDetectorDistanceField;
        
        private bool sourceToDetectorDistanceFieldSpecified;
        
        private string storageMediaFileSetUIDField;
        
        private string tableFeedPerRotationField;
        
        private string tableSpeedField;
        
        private string totalCollimationWidthField;
        
        private string xrayTubeCurrentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ImageSeries series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime acquisitionDate {
            get {
                return this.acquisitionDateField;
            }
            set {
                this.acquisitionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionDateSpecified {
            get {
                return this.acquisitionDateFieldSpecified;
            }
            set {
                this.acquisitionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string acquisitionDatetime {
            get {
                return this.acquisitionDatetimeField;
            }
            set {
                this.acquisitionDatetimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double acquisitionMatrix {
            get {
                return this.acquisitionMatrixField;
            }
            set {
                this.acquisitionMatrixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionMatrixSpecified {
            get {
                return this.acquisitionMatrixFieldSpecified;
            }
            set {
                this.acquisitionMatrixFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string acquisitionNumber {
            get {
                return this.acquisitionNumberField;
            }
            set {
                this.acquisitionNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string acquisitionTime {
            get {
                return this.acquisitionTimeField;
            }
            set {
                this.acquisitionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string anatomicRegionSequence {
            get {
                return this.anatomicRegionSequenceField;
            }
            set {
                this.anatomicRegionSequenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string columns {
            get {
                return this.columnsField;
            }
            set {
                this.columnsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime contentDate {
            get {
                return this.contentDateField;
            }
            set {
                this.contentDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contentDateSpecified {
            get {
                return this.contentDateFieldSpecified;
            }
            set {
                this.contentDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contentTime {
            get {
                return this.contentTimeField;
            }
            set {
                this.contentTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contrastBolusAgent {
            get {
                return this.contrastBolusAgentField;
            }
            set {
                this.contrastBolusAgentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contrastBolusRoute {
            get {
                return this.contrastBolusRouteField;
            }
            set {
                this.contrastBolusRouteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string convolutionKernel {
            get {
                return this.convolutionKernelField;
            }
            set {
                this.convolutionKernelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ctPitchFactor {
            get {
                return this.ctPitchFactorField;
            }
            set {
                this.ctPitchFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double dataCollectionDiameter {
            get {
                return this.dataCollectionDiameterField;
            }
            set {
                this.dataCollectionDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataCollectionDiameterSpecified {
            get {
                return this.dataCollectionDiameterFieldSpecified;
            }
            set {
                this.dataCollectionDiameterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string exposure {
            get {
                return this.exposureField;
            }
            set {
                this.exposureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string exposureInMicroAs {
            get {
                return this.exposureInMicroAsField;
            }
            set {
                this.exposureInMicroAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string exposureTime {
            get {
                return this.exposureTimeField;
            }
            set {
                this.exposureTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double focalSpotSize {
            get {
                return this.focalSpotSizeField;
            }
            set {
                this.focalSpotSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool focalSpotSizeSpecified {
            get {
                return this.focalSpotSizeFieldSpecified;
            }
            set {
                this.focalSpotSizeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double gantryDetectorTilt {
            get {
                return this.gantryDetectorTiltField;
            }
            set {
                this.gantryDetectorTiltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gantryDetectorTiltSpecified {
            get {
                return this.gantryDetectorTiltFieldSpecified;
            }
            set {
                this.gantryDetectorTiltFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string imageComments {
            get {
                return this.imageCommentsField;
            }
            set {
                this.imageCommentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string imageLaterality {
            get {
                return this.imageLateralityField;
            }
            set {
                this.imageLateralityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string imageOrientationPatient {
            get {
                return this.imageOrientationPatientField;
            }
            set {
                this.imageOrientationPatientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string imagePositionPatient {
            get {
                return this.imagePositionPatientField;
            }
            set {
                this.imagePositionPatientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string imageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string instanceNumber {
            get {
                return this.instanceNumberField;
            }
            set {
                this.instanceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double kvp {
            get {
                return this.kvpField;
            }
            set {
                this.kvpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kvpSpecified {
            get {
                return this.kvpFieldSpecified;
            }
            set {
                this.kvpFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lossyImageCompression {
            get {
                return this.lossyImageCompressionField;
            }
            set {
                this.lossyImageCompressionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string patientPosition {
            get {
                return this.patientPositionField;
            }
            set {
                this.patientPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double pixelSpacing {
            get {
                return this.pixelSpacingField;
            }
            set {
                this.pixelSpacingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pixelSpacingSpecified {
            get {
                return this.pixelSpacingFieldSpecified;
            }
            set {
                this.pixelSpacingFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double reconstructionDiameter {
            get {
                return this.reconstructionDiameterField;
            }
            set {
                this.reconstructionDiameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reconstructionDiameterSpecified {
            get {
                return this.reconstructionDiameterFieldSpecified;
            }
            set {
                this.reconstructionDiameterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string revolutionTime {
            get {
                return this.revolutionTimeField;
            }
            set {
                this.revolutionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string scanOptions {
            get {
                return this.scanOptionsField;
            }
            set {
                this.scanOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string singleCollimationWidth {
            get {
                return this.singleCollimationWidthField;
            }
            set {
                this.singleCollimationWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double sliceLocation {
            get {
                return this.sliceLocationField;
            }
            set {
                this.sliceLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sliceLocationSpecified {
            get {
                return this.sliceLocationFieldSpecified;
            }
            set {
                this.sliceLocationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double sliceThickness {
            get {
                return this.sliceThicknessField;
            }
            set {
                this.sliceThicknessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sliceThicknessSpecified {
            get {
                return this.sliceThicknessFieldSpecified;
            }
            set {
                this.sliceThicknessFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sopClassUID {
            get {
                return this.sopClassUIDField;
            }
            set {
                this.sopClassUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sopInstanceUID {
            get {
                return this.sopInstanceUIDField;
            }
            set {
                this.sopInstanceUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double sourceSubjectDistance {
            get {
                return this.sourceSubjectDistanceField;
            }
            set {
                this.sourceSubjectDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sourceSubjectDistanceSpecified {
            get {
                return this.sourceSubjectDistanceFieldSpecified;
            }
            set {
                this.sourceSubjectDistanceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double sourceToDetectorDistance {
            get {
                return this.sourceToDetectorDistanceField;
            }
            set {
                this.sourceToDetectorDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sourceToDetectorDistanceSpecified {
            get {
                return this.sourceToDetectorDistanceFieldSpecified;
            }
            set {
                this.sourceToDetectorDistanceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string storageMediaFileSetUID {
            get {
                return this.storageMediaFileSetUIDField;
            }
            set {
                this.storageMediaFileSetUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string tableFeedPerRotation {
            get {
                return this.tableFeedPerRotationField;
            }
            set {
                this.tableFeedPerRotationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string tableSpeed {
            get {
                return this.tableSpeedField;
            }
            set {
                this.tableSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string totalCollimationWidth {
            get {
                return this.totalCollimationWidthField;
            }
            set {
                this.totalCollimationWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string xrayTubeCurrent {
            get {
                return this.xrayTubeCurrentField;
            }
            set {
                this.xrayTubeCurrentField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ImageSeries {
        
        private Series seriesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Series Series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeriesStudy {
        
        private Study studyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Study Study {
            get {
                return this.studyField;
            }
            set {
                this.studyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Annotation {
        
        private AnnotationSeries seriesField;
        
        private string filePathField;
        
        private string fileSizeField;
        
        private string idField;
        
        private string seriesInstanceUIDField;
        
        private System.DateTime submissionDateField;
        
        private bool submissionDateFieldSpecified;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AnnotationSeries series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string filePath {
            get {
                return this.filePathField;
            }
            set {
                this.filePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string fileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string seriesInstanceUID {
            get {
                return this.seriesInstanceUIDField;
            }
            set {
                this.seriesInstanceUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime submissionDate {
            get {
                return this.submissionDateField;
            }
            set {
                this.submissionDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool submissionDateSpecified {
            get {
                return this.submissionDateFieldSpecified;
            }
            set {
                this.submissionDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnnotationSeries {
        
        private Series seriesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Series Series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeriesEquipment {
        
        private Equipment equipmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Equipment Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Equipment {
        
        private Series[] seriesCollectionField;
        
        private string deviceSerialNumberField;
        
        private string idField;
        
        private string institutionAddressField;
        
        private string institutionNameField;
        
        private string manufacturerField;
        
        private string manufacturerModelNameField;
        
        private string softwareVersionsField;
        
        private string stationNameField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Series[] seriesCollection {
            get {
                return this.seriesCollectionField;
            }
            set {
                this.seriesCollectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string deviceSerialNumber {
            get {
                return this.deviceSerialNumberField;
            }
            set {
                this.deviceSerialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string institutionAddress {
            get {
                return this.institutionAddressField;
            }
            set {
                this.institutionAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string institutionName {
            get {
                return this.institutionNameField;
            }
            set {
                this.institutionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manufacturer {
            get {
                return this.manufacturerField;
            }
            set {
                this.manufacturerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manufacturerModelName {
            get {
                return this.manufacturerModelNameField;
            }
            set {
                this.manufacturerModelNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string softwareVersions {
            get {
                return this.softwareVersionsField;
            }
            set {
                this.softwareVersionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stationName {
            get {
                return this.stationNameField;
            }
            set {
                this.stationNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurationDataImage {
        
        private Image imageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Image Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="gme://caCORE.caCORE/4.0/gov.nih.nci.ncia.domain")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurationDataSeries {
        
        private Series seriesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Series Series {
            get {
                return this.seriesField;
            }
            set {
                this.seriesField = value;
            }
        }
    }
}
