using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace DicomPrintUi
{
    /// <summary>
    /// <see cref="IDicomPrinterEditorComponent"/> view
    /// </summary>
    [ExtensionOf(typeof(DicomPrinterEditorComponentViewExtensionPoint))]
    internal sealed class DicomPrinterEditorView : WinFormsView, IApplicationComponentView
    {
        private IDicomPrinterEditorComponent _component;
        private DicomPrinterEditorControl _control;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DicomPrinterEditorView()
		{
		}

        /// <summary>
        /// Sets the component that this view is presenting.
        /// </summary>
        /// <param name="component">The component that this view is presenting.</param>
        public void SetComponent(IApplicationComponent component)
        {
            // The cast throws if the component is not a printer editor component.
            _component = (IDicomPrinterEditorComponent)component;
        }

        /// <summary>
        /// Gets the root UI control for this view.
        /// </summary>
        public override object GuiElement
        {
            get 
            {
                // The control is created on first access, after SetComponent has given it a
                // component.
                if (_control == null)
                    _control = new DicomPrinterEditorControl(_component);

                return _control;
            }
        }
    }
}
