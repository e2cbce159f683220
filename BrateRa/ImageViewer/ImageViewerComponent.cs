// The image viewer component and, as a plain stand-in for the viewer's renderer, a view that draws no image.
using System.Drawing;
using System.Windows.Forms;
using BrateRa.Common;
using BrateRa.Desktop;
using BrateRa.Desktop.View.WinForms;

namespace BrateRa.ImageViewer
{
	[ExtensionPoint]
	public sealed class ImageViewerComponentViewExtensionPoint : ExtensionPoint<IApplicationComponentView>
	{
	}

	/// <summary>
	/// The image viewer; its renderer here is a plain stand-in that draws no image.
	/// </summary>
	[AssociateView(typeof(ImageViewerComponentViewExtensionPoint))]
	public class ImageViewerComponent : ApplicationComponent
	{
	}
}

namespace BrateRa.ImageViewer.View.WinForms
{
	/// <summary>
	/// Stand-in renderer of the image viewer: an empty black tile with a caption.
	/// </summary>
	[ExtensionOf(typeof(ImageViewerComponentViewExtensionPoint))]
	public sealed class ImageViewerComponentView : WinFormsView, IApplicationComponentView
	{
		private Control _control;

		public void SetComponent(IApplicationComponent component)
		{
		}

		public override object GuiElement
		{
			get { return _control ?? (_control = new Label { Text = "No image", BackColor = Color.Black, ForeColor = Color.Gray, TextAlign = ContentAlignment.MiddleCenter, Size = new Size(200, 200) }); }
		}
	}
}
