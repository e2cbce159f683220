using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace DicomPrintUi
{
    /// <summary>
    /// <see cref="IDicomPrinterAdvancedConfigurationComponent"/> view
    /// </summary>
    [ExtensionOf(typeof(DicomPrinterAdvancedConfigurationComponentViewExtensionPoint))]
    public sealed class DicomPrinterAdvancedConfigurationView : WinFormsView, IApplicationComponentView
    {
        private IDicomPrinterAdvancedConfigurationComponent _component;
        private DicomPrinterAdvancedConfigurationControl _control;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DicomPrinterAdvancedConfigurationView()
		{
		}

        /// <summary>
        /// Sets the component that this view is presenting.
        /// </summary>
        /// <param name="component">The component that this view is presenting.</param>
        public void SetComponent(IApplicationComponent component)
        {
            // The cast throws if the component is not the advanced configuration type.
            _component = (IDicomPrinterAdvancedConfigurationComponent)component;
        }

        /// <summary>
        /// Gets the root UI control for this view.
        /// </summary>
        public override object GuiElement
        {
            get 
            {
                // One control per view: it is made on first access and the same instance is
                // returned after that.
                if (_control == null)
                    _control = new DicomPrinterAdvancedConfigurationControl(_component);

                return _control;
            }
        }
    }
}
