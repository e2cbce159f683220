using System;
using System.Threading;

namespace BrateRa.Common.Utilities
{
	/// <summary>
	/// Runs a method on a worker thread and reports its end on the thread that ran it, where that thread has a
	/// synchronization context (a window's).
	/// </summary>
	public sealed class BackgroundTask : IDisposable
	{
		private readonly Func<object> _method;
		private volatile bool _isRunning;

		public BackgroundTask(Func<object> method)
		{
			_method = method;
		}

		/// <summary>
		/// Raised when the method ends, with its result or the exception it threw.
		/// </summary>
		public event Action<object, Exception> Terminated;

		public bool IsRunning
		{
			get { return _isRunning; }
		}

		public void Run()
		{
			var context = SynchronizationContext.Current;
			_isRunning = true;
			ThreadPool.QueueUserWorkItem(state =>
			{
				object result = null;
				Exception error = null;
				try
				{
					result = _method();
				}
				catch (Exception e)
				{
					error = e;
				}
				SendOrPostCallback end = s =>
				{
					_isRunning = false;
					if (Terminated != null)
						Terminated(result, error);
				};
				if (context != null)
					context.Post(end, null);
				else
					end(null);
			});
		}

		public void Dispose()
		{
			Terminated = null;
		}
	}
}
