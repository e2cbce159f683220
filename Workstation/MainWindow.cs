using System.Drawing;
using System.Windows.Forms;
using BrateRa.Desktop;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace Workstation
{
	/// <summary>
	/// The desktop's main window.
	/// </summary>
	internal sealed class MainWindow : Form
	{
		public MainWindow()
		{
			Text = BrateRa.Desktop.Application.Name;
			Size = new Size(1024, 768);
			StartPosition = FormStartPosition.CenterScreen;
			var print = new ToolStripMenuItem("&Print");
			print.DropDownItems.Add("DICOM &Print...", null, delegate { ApplicationComponent.LaunchAsDialog(new DicomPrintComponent(), "DICOM Print"); });
			print.DropDownItems.Add("DICOM P&rinters...", null, delegate { ApplicationComponent.LaunchAsDialog(new DicomPrinterSummaryComponent(), "DICOM Printers"); });
			var menu = new MenuStrip { Name = "_menu" };
			menu.Items.Add(print);
			MainMenuStrip = menu;
			Controls.Add(menu);
		}
	}
}
