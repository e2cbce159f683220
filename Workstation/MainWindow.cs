using System.Drawing;
using System.Windows.Forms;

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
		}
	}
}
