namespace Schemas
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Order
    {

        private string requisitionNumberField;

        private string hISOrderNumberField;

        private string hISAccountNumberField;

        private string hISSytemIDField;

        private string episodeField;

        private string hISTestTypeField;

        private string orderingMDIDField1;

        private string orderingMDHISIDField;

        private string hISOrderingMDLastNameField;

        private string hISOrderingMDFirstNameField;

        private string scheduleTimeField;

        private string orderTimeField;

        private string orderExpirationTimeField;

        private string admitTimeField;

        private string admitDateField;

        private string admitDiagnosisField;

        private string hISLocationField;

        private string bedField;

        private string commentsField;

        private string extraADTData1Field;

        private string extraADTData2Field;

        private string extraADTData3Field;

        private string extraADTData4Field;

        private string extraOrderData1Field;

        private string extraOrderData2Field;

        private string extraOrderData3Field;

        private string extraOrderData4Field;

        private string extraAccountData1Field;

        private string extraAccountData2Field;

        private string extraAccountData3Field;

        private string extraAccountData4Field;

        private string attendingMDIDField;

        private string attendingMDHISIDField;

        private string attendingMDLastNameField;

        private string attendingMDFirstNameField;

        private string priorHISAccountNumberField;

        private string alternateVisitIDField;

        private string hISDispositionField;

        private string patientDischargeDateField;

        private string patientDischargeTimeField;

        private string admitSourceField;

        private string dischargeDispositionField;

        private string primaryDiagnosticCodeField;

        private string secondaryDiagnosticCodeField;

        private string tertiaryDiagnosticCodeField;

        private string otherDiagnosticCodeField;

        private string currentDiagnosisField;

        private string servicingFacilityField;

        private string admittingMDIDField;

        private string admittingMDHISIDField;

        private string admittingMDLastNameField;

        private string admittingMDFirstNameField;

        private string consultingMDIDField;

        private string consultingMDHISIDField;

        private string consultingMDLastNameField;

        private string consultingMDFirstNameField;

        private string referringMDHISIDField;

        private string hospitalServiceField;

        private string ambulatoryStatusField;

        private string admissionTypeField;

        private string dangerCodeField;

        private string altRequisitionNumberField;

        private string placersHISIDField;

        private string placersLastNameField;

        private string placersFirstNameField;

        private string orderPlacementDateField;

        private string orderPlacementTimeField;

        private string reasonForTestField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RequisitionNumber
        {
            get
            {
                return this.requisitionNumberField;
            }
            set
            {
                this.requisitionNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HISOrderNumber
        {
            get
            {
                return this.hISOrderNumberField;
            }
            set
            {
                this.hISOrderNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HISAccountNumber
        {
            get
            {
                return this.hISAccountNumberField;
            }
            set
            {
                this.hISAccountNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HISSytemID
        {
            get
            {
                return this.hISSytemIDField;
            }
            set
            {
                this.hISSytemIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Episode
        {
            get
            {
                return this.episodeField;
            }
            set
            {
                this.episodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HISTestType
        {
            get
            {
                return this.hISTestTypeField;
            }
            set
            {
                this.hISTestTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderingMDID
        {
            get
            {
                return this.orderingMDIDField1;
            }
            set
            {
                this.orderingMDIDField1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderingMDHISID
        {
            get
            {
                return this.orderingMDHISIDField;
            }
            set
            {
                this.orderingMDHISIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HISOrderingMDLastName
        {
            get
            {
                return this.hISOrderingMDLastNameField;
            }
            set
            {
                this.hISOrderingMDLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HISOrderingMDFirstName
        {
            get
            {
                return this.hISOrderingMDFirstNameField;
            }
            set
            {
                this.hISOrderingMDFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ScheduleTime
        {
            get
            {
                return this.scheduleTimeField;
            }
            set
            {
                this.scheduleTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderTime
        {
            get
            {
                return this.orderTimeField;
            }
            set
            {
                this.orderTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderExpirationTime
        {
            get
            {
                return this.orderExpirationTimeField;
            }
            set
            {
                this.orderExpirationTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdmitTime
        {
            get
            {
                return this.admitTimeField;
            }
            set
            {
                this.admitTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdmitDate
        {
            get
            {
                return this.admitDateField;
            }
            set
            {
                this.admitDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdmitDiagnosis
        {
            get
            {
                return this.admitDiagnosisField;
            }
            set
            {
                this.admitDiagnosisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HISLocation
        {
            get
            {
                return this.hISLocationField;
            }
            set
            {
                this.hISLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bed
        {
            get
            {
                return this.bedField;
            }
            set
            {
                this.bedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comments
        {
            get
            {
                return this.commentsField;
            }
            set
            {
                this.commentsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraADTData1
        {
            get
            {
                return this.extraADTData1Field;
            }
            set
            {
                this.extraADTData1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraADTData2
        {
            get
            {
                return this.extraADTData2Field;
            }
            set
            {
                this.extraADTData2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraADTData3
        {
            get
            {
                return this.extraADTData3Field;
            }
            set
            {
                this.extraADTData3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraADTData4
        {
            get
            {
                return this.extraADTData4Field;
            }
            set
            {
                this.extraADTData4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraOrderData1
        {
            get
            {
                return this.extraOrderData1Field;
            }
            set
            {
                this.extraOrderData1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraOrderData2
        {
            get
            {
                return this.extraOrderData2Field;
            }
            set
            {
                this.extraOrderData2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraOrderData3
        {
            get
            {
                return this.extraOrderData3Field;
            }
            set
            {
                this.extraOrderData3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraOrderData4
        {
            get
            {
                return this.extraOrderData4Field;
            }
            set
            {
                this.extraOrderData4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraAccountData1
        {
            get
            {
                return this.extraAccountData1Field;
            }
            set
            {
                this.extraAccountData1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraAccountData2
        {
            get
            {
                return this.extraAccountData2Field;
            }
            set
            {
                this.extraAccountData2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraAccountData3
        {
            get
            {
                return this.extraAccountData3Field;
            }
            set
            {
                this.extraAccountData3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExtraAccountData4
        {
            get
            {
                return this.extraAccountData4Field;
            }
            set
            {
                this.extraAccountData4Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AttendingMDID
        {
            get
            {
                return this.attendingMDIDField;
            }
            set
            {
                this.attendingMDIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AttendingMDHISID
        {
            get
            {
                return this.attendingMDHISIDField;
            }
            set
            {
                this.attendingMDHISIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AttendingMDLastName
        {
            get
            {
                return this.attendingMDLastNameField;
            }
            set
            {
                this.attendingMDLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AttendingMDFirstName
        {
            get
            {
                return this.attendingMDFirstNameField;
            }
            set
            {
                this.attendingMDFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PriorHISAccountNumber
        {
            get
            {
                return this.priorHISAccountNumberField;
            }
            set
            {
                this.priorHISAccountNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AlternateVisitID
        {
            get
            {
                return this.alternateVisitIDField;
            }
            set
            {
                this.alternateVisitIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HISDisposition
        {
            get
            {
                return this.hISDispositionField;
            }
            set
            {
                this.hISDispositionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PatientDischargeDate
        {
            get
            {
                return this.patientDischargeDateField;
            }
            set
            {
                this.patientDischargeDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PatientDischargeTime
        {
            get
            {
                return this.patientDischargeTimeField;
            }
            set
            {
                this.patientDischargeTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdmitSource
        {
            get
            {
                return this.admitSourceField;
            }
            set
            {
                this.admitSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DischargeDisposition
        {
            get
            {
                return this.dischargeDispositionField;
            }
            set
            {
                this.dischargeDispositionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PrimaryDiagnosticCode
        {
            get
            {
                return this.primaryDiagnosticCodeField;
            }
            set
            {
                this.primaryDiagnosticCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecondaryDiagnosticCode
        {
            get
            {
                return this.secondaryDiagnosticCodeField;
            }
            set
            {
                this.secondaryDiagnosticCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TertiaryDiagnosticCode
        {
            get
            {
                return this.tertiaryDiagnosticCodeField;
            }
            set
            {
                this.tertiaryDiagnosticCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OtherDiagnosticCode
        {
            get
            {
                return this.otherDiagnosticCodeField;
            }
            set
            {
                this.otherDiagnosticCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CurrentDiagnosis
        {
            get
            {
                return this.currentDiagnosisField;
            }
            set
            {
                this.currentDiagnosisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ServicingFacility
        {
            get
            {
                return this.servicingFacilityField;
            }
            set
            {
                this.servicingFacilityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdmittingMDID
        {
            get
            {
                return this.admittingMDIDField;
            }
            set
            {
                this.admittingMDIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdmittingMDHISID
        {
            get
            {
                return this.admittingMDHISIDField;
            }
            set
            {
                this.admittingMDHISIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdmittingMDLastName
        {
            get
            {
                return this.admittingMDLastNameField;
            }
            set
            {
                this.admittingMDLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdmittingMDFirstName
        {
            get
            {
                return this.admittingMDFirstNameField;
            }
            set
            {
                this.admittingMDFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsultingMDID
        {
            get
            {
                return this.consultingMDIDField;
            }
            set
            {
                this.consultingMDIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsultingMDHISID
        {
            get
            {
                return this.consultingMDHISIDField;
            }
            set
            {
                this.consultingMDHISIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsultingMDLastName
        {
            get
            {
                return this.consultingMDLastNameField;
            }
            set
            {
                this.consultingMDLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConsultingMDFirstName
        {
            get
            {
                return this.consultingMDFirstNameField;
            }
            set
            {
                this.consultingMDFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReferringMDHISID
        {
            get
            {
                return this.referringMDHISIDField;
            }
            set
            {
                this.referringMDHISIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HospitalService
        {
            get
            {
                return this.hospitalServiceField;
            }
            set
            {
                this.hospitalServiceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmbulatoryStatus
        {
            get
            {
                return this.ambulatoryStatusField;
            }
            set
            {
                this.ambulatoryStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AdmissionType
        {
            get
            {
                return this.admissionTypeField;
            }
            set
            {
                this.admissionTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DangerCode
        {
            get
            {
                return this.dangerCodeField;
            }
            set
            {
                this.dangerCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AltRequisitionNumber
        {
            get
            {
                return this.altRequisitionNumberField;
            }
            set
            {
                this.altRequisitionNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PlacersHISID
        {
            get
            {
                return this.placersHISIDField;
            }
            set
            {
                this.placersHISIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PlacersLastName
        {
            get
            {
                return this.placersLastNameField;
            }
            set
            {
                this.placersLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PlacersFirstName
        {
            get
            {
                return this.placersFirstNameField;
            }
            set
            {
                this.placersFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderPlacementDate
        {
            get
            {
                return this.orderPlacementDateField;
            }
            set
            {
                this.orderPlacementDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderPlacementTime
        {
            get
            {
                return this.orderPlacementTimeField;
            }
            set
            {
                this.orderPlacementTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReasonForTest
        {
            get
            {
                return this.reasonForTestField;
            }
            set
            {
                this.reasonForTestField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Diagnosis
    {

        private string modalityField;

        private string statementCountField;

        private string labelTextField;

        private DiagnosisStatement[] diagnosisStatementField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Modality
        {
            get
            {
                return this.modalityField;
            }
            set
            {
                this.modalityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StatementCount
        {
            get
            {
                return this.statementCountField;
            }
            set
            {
                this.statementCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LabelText
        {
            get
            {
                return this.labelTextField;
            }
            set
            {
                this.labelTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiagnosisStatement", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DiagnosisStatement[] DiagnosisStatement
        {
            get
            {
                return this.diagnosisStatementField;
            }
            set
            {
                this.diagnosisStatementField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = true)]
    public partial class DiagnosisStatement
    {

        private string[] stmtFlagField;

        private string stmtTextField;

        [System.Xml.Serialization.XmlElementAttribute("StmtFlag", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] StmtFlag
        {
            get
            {
                return this.stmtFlagField;
            }
            set
            {
                this.stmtFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StmtText
        {
            get
            {
                return this.stmtTextField;
            }
            set
            {
                this.stmtTextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OriginalDiagnosis
    {

        private string modalityField1;

        private string statementCountField1;

        private string labelTextField1;

        private DiagnosisStatement[] diagnosisStatementField1;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Modality
        {
            get
            {
                return this.modalityField1;
            }
            set
            {
                this.modalityField1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StatementCount
        {
            get
            {
                return this.statementCountField1;
            }
            set
            {
                this.statementCountField1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LabelText
        {
            get
            {
                return this.labelTextField1;
            }
            set
            {
                this.labelTextField1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiagnosisStatement", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DiagnosisStatement[] DiagnosisStatement
        {
            get
            {
                return this.diagnosisStatementField1;
            }
            set
            {
                this.diagnosisStatementField1 = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Waveform
    {

        private string waveformTypeField;

        private string waveformStartTimeField;

        private int numberofLeadsField;

        private string sampleTypeField;

        private int sampleBaseField;

        private int sampleExponentField;

        private string highPassFilterField;

        private string lowPassFilterField;

        private string[] aCFilterField;

        private LeadData[] leadDataField;

        private PaceSpikes paceSpikesField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WaveformType
        {
            get
            {
                return this.waveformTypeField;
            }
            set
            {
                this.waveformTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WaveformStartTime
        {
            get
            {
                return this.waveformStartTimeField;
            }
            set
            {
                this.waveformStartTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NumberofLeads
        {
            get
            {
                return this.numberofLeadsField;
            }
            set
            {
                this.numberofLeadsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SampleType
        {
            get
            {
                return this.sampleTypeField;
            }
            set
            {
                this.sampleTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SampleBase
        {
            get
            {
                return this.sampleBaseField;
            }
            set
            {
                this.sampleBaseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SampleExponent
        {
            get
            {
                return this.sampleExponentField;
            }
            set
            {
                this.sampleExponentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HighPassFilter
        {
            get
            {
                return this.highPassFilterField;
            }
            set
            {
                this.highPassFilterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LowPassFilter
        {
            get
            {
                return this.lowPassFilterField;
            }
            set
            {
                this.lowPassFilterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ACFilter", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] ACFilter
        {
            get
            {
                return this.aCFilterField;
            }
            set
            {
                this.aCFilterField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LeadData", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LeadData[] LeadData
        {
            get
            {
                return this.leadDataField;
            }
            set
            {
                this.leadDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PaceSpikes PaceSpikes
        {
            get
            {
                return this.paceSpikesField;
            }
            set
            {
                this.paceSpikesField = value;
            }
        }
    }
}
