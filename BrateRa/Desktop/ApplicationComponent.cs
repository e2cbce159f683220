using System;
using System.ComponentModel;
using System.Linq;
using BrateRa.Common;
using BrateRa.Desktop.Validation;

namespace BrateRa.Desktop
{
	public enum ApplicationComponentExitCode
	{
		None,
		Accepted,
		Error
	}

	public enum DialogBoxAction
	{
		Ok,
		Cancel,
		Yes,
		No
	}

	public interface IView
	{
		object GuiElement { get; }
	}

	public interface IApplicationComponentView : IView
	{
		void SetComponent(IApplicationComponent component);
	}

	/// <summary>
	/// What shows a component: its window, its message boxes, and its exit.
	/// </summary>
	public interface IApplicationComponentHost
	{
		DialogBoxAction ShowMessageBox(string message, MessageBoxActions buttons);
		void Exit();
	}

	public interface IApplicationComponent : INotifyPropertyChanged
	{
		void SetHost(IApplicationComponentHost host);
		void Start();
		void Stop();
		bool CanExit();
		bool PrepareExit();
		ApplicationComponentExitCode ExitCode { get; }
		bool HasValidationErrors { get; }
		bool ValidationVisible { get; }
		event EventHandler ValidationVisibleChanged;
	}

	/// <summary>
	/// Names the extension point that supplies the view of a component.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AssociateViewAttribute : Attribute
	{
		public AssociateViewAttribute(Type viewExtensionPointType)
		{
			ViewExtensionPointType = viewExtensionPointType;
		}

		public Type ViewExtensionPointType { get; }
	}

	public abstract class ApplicationComponent : IApplicationComponent
	{
		private IApplicationComponentHost _host;
		private bool _validationVisible;
		private readonly ValidationRuleSet _validation = new ValidationRuleSet();

		public event PropertyChangedEventHandler PropertyChanged;
		public event EventHandler ValidationVisibleChanged;

		public IApplicationComponentHost Host
		{
			get { return _host; }
		}

		public void SetHost(IApplicationComponentHost host)
		{
			_host = host;
		}

		public ApplicationComponentExitCode ExitCode { get; protected set; }

		public virtual void Start()
		{
		}

		public virtual void Stop()
		{
		}

		public virtual bool CanExit()
		{
			return true;
		}

		public virtual bool PrepareExit()
		{
			return true;
		}

		/// <summary>
		/// Ends the component with the given exit code, closing what hosts it.
		/// </summary>
		protected void Exit(ApplicationComponentExitCode exitCode)
		{
			ExitCode = exitCode;
			if (_host != null)
				_host.Exit();
		}

		public ValidationRuleSet Validation
		{
			get { return _validation; }
		}

		public bool HasValidationErrors
		{
			get { return _validation.GetResults(this).Any(r => !r.Success); }
		}

		public bool ValidationVisible
		{
			get { return _validationVisible; }
		}

		public void ShowValidation(bool show)
		{
			_validationVisible = show;
			if (ValidationVisibleChanged != null)
				ValidationVisibleChanged(this, EventArgs.Empty);
		}

		protected void NotifyPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Creates the view of a component from the extension point its <see cref="AssociateViewAttribute"/> names.
		/// </summary>
		public static IApplicationComponentView CreateView(IApplicationComponent component)
		{
			var attribute = (AssociateViewAttribute)component.GetType().GetCustomAttributes(typeof(AssociateViewAttribute), true).FirstOrDefault();
			if (attribute == null)
				throw new NotSupportedException(string.Format("{0} names no view.", component.GetType().FullName));
			var view = (IApplicationComponentView)((ExtensionPoint)Activator.CreateInstance(attribute.ViewExtensionPointType)).CreateExtension();
			view.SetComponent(component);
			return view;
		}

		/// <summary>
		/// Shows a component in a dialog window of its own until it exits, and returns its exit code.
		/// </summary>
		public static ApplicationComponentExitCode LaunchAsDialog(IApplicationComponent component, string title)
		{
			using (var host = new View.WinForms.DialogComponentHost(component, title))
				return host.Run();
		}
	}
}
