using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace DicomPrintUi
{
    /// <summary>
    /// <see cref="IDicomPrintComponent"/> view
    /// </summary>
    [ExtensionOf(typeof(DicomPrintComponentViewExtensionPoint))]
    internal sealed class DicomPrintComponentView : WinFormsView, IApplicationComponentView
    {
        private IDicomPrintComponent _component;
        private DicomPrintComponentControl _control;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DicomPrintComponentView()
		{
		}

        /// <summary>
        /// Sets the component that this view is presenting.
        /// </summary>
        /// <param name="component">The component that this view is presenting.</param>
        public void SetComponent(IApplicationComponent component)
        {
            _component = (IDicomPrintComponent)component;
        }

        /// <summary>
        /// Gets the root UI control for this view.
        /// </summary>
        public override object GuiElement
        {
            get 
            {
                if (_control == null)
                    _control = new DicomPrintComponentControl(_component);

                return _control;
            }
        }
    }
}

namespace BrateRa.ImageViewer.Utilities.Print.Dicom.View.WinForms
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class StringResources
    {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal StringResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BrateRa.ImageViewer.Utilities.Print.Dicom.View.WinForms.SR", typeof(StringResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string MessageAtLeastOneSizeMustBeSelected
        {
            get { return ResourceManager.GetString("MessageAtLeastOneSizeMustBeSelected", resourceCulture); }
        }

        internal static string MessageMustBeAValidDecimalNumber
        {
            get { return ResourceManager.GetString("MessageMustBeAValidDecimalNumber", resourceCulture); }
        }
        
        internal static global::System.Drawing.Icon warning
        {
            get
            {
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
    }
}
