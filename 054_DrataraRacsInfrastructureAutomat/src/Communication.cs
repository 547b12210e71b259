/*
 * Fetches a controller's device list through a communication service adapter, building a fresh
 * adapter on each call from the authorization service's current session token. The constructor
 * rejects null dependencies, so GetDevices can use both without checks.
 */
using System;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Infrastructure.Communication.MC16.Adapter;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class Communication : ICommunication
    {
        private readonly IAuthorizationService _authorizationService;
        private readonly ICommunicationServiceAdapterFactory _communicationServiceAdapterFactory;

        public Communication(IAuthorizationService authorizationService, ICommunicationServiceAdapterFactory communicationServiceAdapterFactory)
        {
            if (authorizationService == null) throw new ArgumentNullException("authorizationService");
            if (communicationServiceAdapterFactory == null) throw new ArgumentNullException("communicationServiceAdapterFactory");

            _authorizationService = authorizationService;
            _communicationServiceAdapterFactory = communicationServiceAdapterFactory;
        }

        public string GetDevices(string controllerAddress, string communicationKey)
        {
            // The token is read at call time, so each call uses the session that is current then,
            // not one captured when this object was built.
            var communicationServiceAdapter = _communicationServiceAdapterFactory.Create(_authorizationService.CurrentSessionToken);

            var data = communicationServiceAdapter.GetDevices(controllerAddress, communicationKey, "T");

            // Only the result's Content string is returned to the caller.
            return data.Content;
        }
    }
}
