using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrateRa.Common;

namespace BrateRa.Desktop.View.WinForms
{
	public abstract class WinFormsView
	{
		public abstract object GuiElement { get; }
	}

	/// <summary>
	/// Base of the user controls that present an application component.
	/// </summary>
	public class ApplicationComponentUserControl : UserControl
	{
		private readonly ErrorProvider _errorProvider = new ErrorProvider();

		public ApplicationComponentUserControl()
		{
		}

		public ApplicationComponentUserControl(IApplicationComponent component)
		{
			Component = component;
			component.PropertyChanged += OnComponentPropertyChanged;
		}

		/// <summary>
		/// Reads again each binding of this control's children to the property of the component that changed.
		/// </summary>
		private void OnComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (IsDisposed)
				return;
			foreach (var binding in Bindings(this))
				if (binding.DataSource == Component && (string.IsNullOrEmpty(e.PropertyName) || binding.BindingMemberInfo.BindingField == e.PropertyName))
					binding.ReadValue();
		}

		private static IEnumerable<Binding> Bindings(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				foreach (Binding binding in control.DataBindings)
					yield return binding;
				foreach (var binding in Bindings(control))
					yield return binding;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Component != null)
				Component.PropertyChanged -= OnComponentPropertyChanged;
			base.Dispose(disposing);
		}

		public IApplicationComponent Component { get; }

		public ErrorProvider ErrorProvider
		{
			get { return _errorProvider; }
		}
	}

	/// <summary>
	/// A numeric box that puts its last value back when its text is emptied.
	/// </summary>
	public class NonEmptyNumericUpDown : NumericUpDown
	{
		protected override void OnLostFocus(EventArgs e)
		{
			if (string.IsNullOrEmpty(Text))
				Text = Value.ToString();
			base.OnLostFocus(e);
		}
	}

	/// <summary>
	/// The window that shows a component as a dialog, until the component exits.
	/// </summary>
	public sealed class DialogComponentHost : IApplicationComponentHost, IDisposable
	{
		private readonly IApplicationComponent _component;
		private readonly Form _form;
		private bool _exiting;

		public DialogComponentHost(IApplicationComponent component, string title)
		{
			_component = component;
			_component.SetHost(this);
			var control = (Control)ApplicationComponent.CreateView(component).GuiElement;
			_form = new Form { Text = title, StartPosition = FormStartPosition.CenterScreen, ClientSize = control.Size };
			control.Dock = DockStyle.Fill;
			_form.Controls.Add(control);
			_form.FormClosing += (sender, e) => e.Cancel = !_exiting && e.CloseReason != CloseReason.ApplicationExitCall && !(_component.CanExit() && _component.PrepareExit());
		}

		public Form Form
		{
			get { return _form; }
		}

		public ApplicationComponentExitCode Run()
		{
			_component.Start();
			if (!_exiting)
				_form.ShowDialog();
			_component.Stop();
			return _component.ExitCode;
		}

		public DialogBoxAction ShowMessageBox(string message, MessageBoxActions buttons)
		{
			return Application.ShowMessageBox(message, buttons);
		}

		public void Exit()
		{
			_exiting = true;
			_form.Close();
		}

		public void Dispose()
		{
			_form.Dispose();
		}
	}

	/// <summary>
	/// The splash screen shown while the program starts.
	/// </summary>
	public static class SplashScreenManager
	{
		private static Form _splash;

		public static void DisplaySplashScreen()
		{
			_splash = new Form
			{
				FormBorderStyle = FormBorderStyle.None,
				StartPosition = FormStartPosition.CenterScreen,
				Size = new Size(420, 220),
				BackColor = Color.SteelBlue,
				ShowInTaskbar = false
			};
			_splash.Controls.Add(new Label { Text = ProductInformation.Name, Dock = DockStyle.Fill, ForeColor = Color.White, Font = new Font(FontFamily.GenericSansSerif, 20f), TextAlign = ContentAlignment.MiddleCenter });
			_splash.Show();
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// Closes the splash screen, if it is shown, so that it does not cover the given form.
		/// </summary>
		public static void DismissSplashScreen(Form owner)
		{
			if (_splash == null)
				return;
			_splash.Close();
			_splash.Dispose();
			_splash = null;
		}
	}
}
