namespace Schemas
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TestDemographics
    {

        private string dataTypeField;

        private string siteField;

        private string siteNameField;

        private string acquisitionDeviceField;

        private string statusField;

        private string editListStatusField;

        private string priorityField;

        private string locationField;

        private string locationNameField;

        private string roomIDField;

        private string acquisitionTimeField;

        private string acquisitionDateField;

        private string cartNumberField;

        private string acquisitionSoftwareVersionField;

        private string analysisSoftwareVersionField;

        private string userDefinedField;

        private string editTimeField;

        private string editDateField;

        private string orderingMDIDField;

        private string referringMDIDField;

        private string overreaderIDField;

        private string fellowIDField;

        private string acquisitionTechIDField;

        private string editorIDField;

        private string testTypeField;

        private string testReasonField;

        private string orderingMDLastNameField;

        private string orderingMDFirstNameField;

        private string referringMDLastNameField;

        private string referringMDFirstNameField;

        private string overreaderLastNameField;

        private string overreaderFirstNameField;

        private string optionNumberField;

        private string fellowLastNameField;

        private string fellowFirstNameField;

        private string acquisitionTechLastNameField;

        private string acquisitionTechFirstNameField;

        private string editorLastNameField;

        private string editorFirstNameField;

        private string secondaryIDField;

        private string hISStatusField;

        private string xMLSourceVersionField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DataType
        {
            get
            {
                return this.dataTypeField;
            }
            set
            {
                this.dataTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Site
        {
            get
            {
                return this.siteField;
            }
            set
            {
                this.siteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SiteName
        {
            get
            {
                return this.siteNameField;
            }
            set
            {
                this.siteNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcquisitionDevice
        {
            get
            {
                return this.acquisitionDeviceField;
            }
            set
            {
                this.acquisitionDeviceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EditListStatus
        {
            get
            {
                return this.editListStatusField;
            }
            set
            {
                this.editListStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Priority
        {
            get
            {
                return this.priorityField;
            }
            set
            {
                this.priorityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LocationName
        {
            get
            {
                return this.locationNameField;
            }
            set
            {
                this.locationNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoomID
        {
            get
            {
                return this.roomIDField;
            }
            set
            {
                this.roomIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcquisitionTime
        {
            get
            {
                return this.acquisitionTimeField;
            }
            set
            {
                this.acquisitionTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcquisitionDate
        {
            get
            {
                return this.acquisitionDateField;
            }
            set
            {
                this.acquisitionDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CartNumber
        {
            get
            {
                return this.cartNumberField;
            }
            set
            {
                this.cartNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcquisitionSoftwareVersion
        {
            get
            {
                return this.acquisitionSoftwareVersionField;
            }
            set
            {
                this.acquisitionSoftwareVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AnalysisSoftwareVersion
        {
            get
            {
                return this.analysisSoftwareVersionField;
            }
            set
            {
                this.analysisSoftwareVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserDefined
        {
            get
            {
                return this.userDefinedField;
            }
            set
            {
                this.userDefinedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EditTime
        {
            get
            {
                return this.editTimeField;
            }
            set
            {
                this.editTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EditDate
        {
            get
            {
                return this.editDateField;
            }
            set
            {
                this.editDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderingMDID
        {
            get
            {
                return this.orderingMDIDField;
            }
            set
            {
                this.orderingMDIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReferringMDID
        {
            get
            {
                return this.referringMDIDField;
            }
            set
            {
                this.referringMDIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OverreaderID
        {
            get
            {
                return this.overreaderIDField;
            }
            set
            {
                this.overreaderIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FellowID
        {
            get
            {
                return this.fellowIDField;
            }
            set
            {
                this.fellowIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcquisitionTechID
        {
            get
            {
                return this.acquisitionTechIDField;
            }
            set
            {
                this.acquisitionTechIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EditorID
        {
            get
            {
                return this.editorIDField;
            }
            set
            {
                this.editorIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TestType
        {
            get
            {
                return this.testTypeField;
            }
            set
            {
                this.testTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TestReason
        {
            get
            {
                return this.testReasonField;
            }
            set
            {
                this.testReasonField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderingMDLastName
        {
            get
            {
                return this.orderingMDLastNameField;
            }
            set
            {
                this.orderingMDLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderingMDFirstName
        {
            get
            {
                return this.orderingMDFirstNameField;
            }
            set
            {
                this.orderingMDFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReferringMDLastName
        {
            get
            {
                return this.referringMDLastNameField;
            }
            set
            {
                this.referringMDLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReferringMDFirstName
        {
            get
            {
                return this.referringMDFirstNameField;
            }
            set
            {
                this.referringMDFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OverreaderLastName
        {
            get
            {
                return this.overreaderLastNameField;
            }
            set
            {
                this.overreaderLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OverreaderFirstName
        {
            get
            {
                return this.overreaderFirstNameField;
            }
            set
            {
                this.overreaderFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OptionNumber
        {
            get
            {
                return this.optionNumberField;
            }
            set
            {
                this.optionNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FellowLastName
        {
            get
            {
                return this.fellowLastNameField;
            }
            set
            {
                this.fellowLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FellowFirstName
        {
            get
            {
                return this.fellowFirstNameField;
            }
            set
            {
                this.fellowFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcquisitionTechLastName
        {
            get
            {
                return this.acquisitionTechLastNameField;
            }
            set
            {
                this.acquisitionTechLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcquisitionTechFirstName
        {
            get
            {
                return this.acquisitionTechFirstNameField;
            }
            set
            {
                this.acquisitionTechFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EditorLastName
        {
            get
            {
                return this.editorLastNameField;
            }
            set
            {
                this.editorLastNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EditorFirstName
        {
            get
            {
                return this.editorFirstNameField;
            }
            set
            {
                this.editorFirstNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecondaryID
        {
            get
            {
                return this.secondaryIDField;
            }
            set
            {
                this.secondaryIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HISStatus
        {
            get
            {
                return this.hISStatusField;
            }
            set
            {
                this.hISStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XMLSourceVersion
        {
            get
            {
                return this.xMLSourceVersionField;
            }
            set
            {
                this.xMLSourceVersionField = value;
            }
        }
    }
}
