/*
 * Hosts a component inside another component's view. It registers itself as the component's host
 * on construction and builds the view lazily, once, on first access.
 */
using BrateRa.Common;

namespace BrateRa.Desktop
{
	/// <summary>
	/// Hosts a component inside another component's view.
	/// </summary>
	public class ChildComponentHost : IApplicationComponentHost
	{
		private IApplicationComponentView _view;

		public ChildComponentHost(IApplicationComponent component)
		{
			Component = component;
			component.SetHost(this);
		}

		public IApplicationComponent Component { get; }

		public IApplicationComponentView ComponentView
		{
			get { return _view ?? (_view = ApplicationComponent.CreateView(Component)); }
		}

		public void StartComponent()
		{
			Component.Start();
		}

		public DialogBoxAction ShowMessageBox(string message, MessageBoxActions buttons)
		{
			return Application.ShowMessageBox(message, buttons);
		}

		/// <summary>
		/// Empty, so a child component that calls Exit only records its exit code and nothing
		/// closes.
		/// </summary>
		public void Exit()
		{
		}
	}
}
