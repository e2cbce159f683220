using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace DicomPrintUi
{
    /// <summary>
    /// <see cref="IDicomPrinterConfigurationEditorComponent"/> view
    /// </summary>
    [ExtensionOf(typeof(DicomPrinterConfigurationEditorComponentViewExtensionPoint))]
    internal sealed class DicomPrinterConfigurationEditorView : WinFormsView, IApplicationComponentView
    {
        private IDicomPrinterConfigurationEditorComponent _component;
        private DicomPrinterConfigurationEditorControl _control;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DicomPrinterConfigurationEditorView()
		{
		}

        /// <summary>
        /// Sets the component that this view is presenting.
        /// </summary>
        /// <param name="component">The component that this view is presenting.</param>
        public void SetComponent(IApplicationComponent component)
        {
            // The cast throws if the component passed is of another type, so a wrong pairing fails
            // here rather than later.
            _component = (IDicomPrinterConfigurationEditorComponent)component;
        }

        /// <summary>
        /// Gets the root UI control for this view.
        /// </summary>
        public override object GuiElement
        {
            get 
            {
                // The control is built on first access and reused, so SetComponent must run before
                // GuiElement is read.
                if (_control == null)
                    _control = new DicomPrinterConfigurationEditorControl(_component);

                return _control;
            }
        }
    }
}
