using System;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The change of a controller's communication key, as the key dialogs make it.</summary>
    public static class AccessControllerCommunicationKeys
    {
        /// <summary>The key must be given, and given the same twice.</summary>
        public static ValidationResult Validate(string communicationKey, string communicationKeyConfirmation)
        {
            var validationResult = new ValidationResult();
            if (string.IsNullOrEmpty(communicationKey))
            {
                validationResult.Add(new ValidationInfo
                {
                    PropertyName = "CommunicationKey", Message = "The communication key is required.", ValidationInfoType = ValidationInfoType.Error
                });
            }
            else if (communicationKey != communicationKeyConfirmation)
            {
                validationResult.Add(new ValidationInfo
                {
                    PropertyName = "CommunicationKeyConfirmation", Message = "The communication keys do not match.", ValidationInfoType = ValidationInfoType.Error
                });
            }
            return validationResult;
        }

        /// <summary>
        /// Sends the new key to the controller under its present one; once acknowledged, the controller is stored with the
        /// new key. Null when done, else the error the communication or the controller gave.
        /// </summary>
        public static string Change(IServerProxy serverProxy, Guid sessionToken, int operatorId, AccessController accessController, string newKey)
        {
            var error = AccessControllerCommands.Send(serverProxy, sessionToken, accessController,
                adapter => adapter.ChangeCommunicationKey(accessController.AddressWithPort, accessController.CommunicationKey, newKey, operatorId));
            if (error != null)
            {
                return error;
            }
            var changed = accessController.Clone();
            changed.CommunicationKey = newKey;
            serverProxy.GetService<IAccessControllerProxyService>().Update(accessController, changed, false);
            return null;
        }
    }
}
