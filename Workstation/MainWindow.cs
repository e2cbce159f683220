/*
 * Builds the main form, with a Print menu and a horizontally split explorer. The two menu items
 * each open a print component as a modal dialog. The top pane hosts the search panel and the
 * bottom pane the study browser, both created through extension points. The search panel's
 * SearchRequested event is wired to the study browser's handler, so a search started above fills
 * the browser below.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrateRa.Desktop;
using BrateRa.ImageViewer.Explorer.Dicom;
using BrateRa.ImageViewer.Utilities.Print.Dicom;

namespace Workstation
{
	/// <summary>
	/// The desktop's main window: the explorer (the search panel above the study browser) and the Print menu.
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

			// The casts throw InvalidCastException if an extension point yields a component of
			// another type.
			var searchPanel = new ChildComponentHost((SearchPanelComponent)new SearchPanelComponentExtensionPoint().CreateExtension());
			var studyBrowser = new ChildComponentHost((StudyBrowserComponent)new StudyBrowserComponentExtensionPoint().CreateExtension());
			((SearchPanelComponent)searchPanel.Component).SearchRequested += ((StudyBrowserComponent)studyBrowser.Component).OnSearchRequested;
			var explorer = new SplitContainer { Name = "_explorer", Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
			// Deferred to Load, once the form has its size, so the 110-pixel splitter position
			// falls within the container.
			Load += delegate { explorer.SplitterDistance = 110; };
			foreach (var part in new[] { Tuple.Create(searchPanel, explorer.Panel1), Tuple.Create(studyBrowser, explorer.Panel2) })
			{
				var view = (Control)part.Item1.ComponentView.GuiElement;
				view.Dock = DockStyle.Fill;
				part.Item2.Controls.Add(view);
				// Each view is docked into its pane before its component is started.
				part.Item1.StartComponent();
			}
			// WinForms docks the last-added control first, so the menu strip takes the top edge
			// and the fill-docked explorer gets the remaining space.
			Controls.Add(explorer);
			Controls.Add(menu);
		}
	}
}
