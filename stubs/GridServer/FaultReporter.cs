// Sends a fault that the stand-in raises to the caller with its reason, where Mono's dispatcher would hide it.
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace GridServer
{
	public class FaultReporter : IServiceBehavior, IErrorHandler
	{
		public bool HandleError(Exception error)
		{
			return true;
		}

		public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
		{
			while (error is TargetInvocationException && error.InnerException != null)
				error = error.InnerException;
			fault = Message.CreateMessage(version, MessageFault.CreateFault(new FaultCode("Client"), error.Message), null);
		}

		public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
		{
			foreach (ChannelDispatcher dispatcher in host.ChannelDispatchers)
				dispatcher.ErrorHandlers.Add(this);
		}

		public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters) { }
		public void Validate(ServiceDescription description, ServiceHostBase host) { }
	}
}
