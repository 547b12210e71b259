/*
 * Adds one message inspector, built with the stored client name, to the endpoint's client runtime,
 * on the client side only. The binding, dispatch and validation members do nothing.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace SeldeVia.Client
{
    /// <summary>
    /// Puts an IntegrationServiceClientMessageInspector with the given client name on every request of the endpoint it
    /// is added to.
    /// </summary>
    public class IntegrationServiceClientEndpointBehavior : IEndpointBehavior
    {
        private readonly string _clientName;

        public IntegrationServiceClientEndpointBehavior(string clientName)
        {
            _clientName = clientName;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Each call adds a new inspector, and all of them carry the same name given to the
            // constructor.
            clientRuntime.MessageInspectors.Add(new IntegrationServiceClientMessageInspector(_clientName));
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
