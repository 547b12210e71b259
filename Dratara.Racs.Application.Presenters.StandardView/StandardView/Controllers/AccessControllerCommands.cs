using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>Commands to an access controller through the communication server of its network.</summary>
    public static class AccessControllerCommands
    {
        /// <summary>Sends the command: null when the controller acknowledged it, else the error the communication or the controller gave.</summary>
        public static string Send(IServerProxy serverProxy, Guid sessionToken, AccessController accessController,
            Func<ICommunicationServiceAdapter, CommunicationCommandResult> command)
        {
            try
            {
                var result = command(serverProxy.GetService<ICommunicationServiceAdapterFactory>()
                    .CreateForNetwork(accessController.NetworkID.GetValueOrDefault(), sessionToken));
                return result == null ? StandardErrorMessages.EditingErrorText
                    : result.IsCommunicationError ? result.CommunicationErrorMessage
                    : result.IsAck ? null : result.NackErrorMessage;
            }
            catch (CommunicationServiceUnavailableException exception)
            {
                return exception.Message;
            }
        }
    }
}
