using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace DicomPrintUi
{
    /// <summary>
    /// <see cref="IDicomPrinterSummaryComponent"/> view
    /// </summary>
    [ExtensionOf(typeof(DicomPrinterSummaryComponentViewExtensionPoint))]
    internal sealed class DicomPrinterSummaryView : WinFormsView, IApplicationComponentView
    {
        private IDicomPrinterSummaryComponent _component;
        private DicomPrinterSummaryControl _control;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DicomPrinterSummaryView()
		{
		}

        /// <summary>
        /// Sets the component that this view is presenting.
        /// </summary>
        /// <param name="component">The component that this view is presenting.</param>
        public void SetComponent(IApplicationComponent component)
        {
            // The cast throws if the component is not a printer summary component.
            _component = (IDicomPrinterSummaryComponent)component;
        }

        /// <summary>
        /// Gets the root UI control for this view.
        /// </summary>
        public override object GuiElement
        {
            get 
            {
                // The control is made once and reused on each later read of GuiElement.
                if (_control == null)
                    _control = new DicomPrinterSummaryControl(_component);

                return _control;
            }
        }
    }
}
