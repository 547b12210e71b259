/*
 * Read-only details view for one log entry. The presenter resolves the related names itself and
 * passes them as strings to a single FillControls call, along with the lookup lists. Optional
 * fields are then hidden or shown with the Hide and Show methods.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryDetailsView : IDetailsView, IEventLogEntryDetailsViewLocalizableElements
    {
        new IEventLogEntryDetailsViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Related objects arrive as display strings, so the view needs no access to locations,
        /// controllers, users or groups.
        /// </summary>
        void FillControls(
            EventLogEntry eventLogEntry,
            IList<EventLogEntryCategory> categories,
            IList<ListItem> severities,
            IList<ListItem> notifyLevels,
            string locationName,
            string sourceName,
            string communicationServerName,
            string networkName,
            string controllerName,
            string userName,
            string userExternalIdentifier,
            string userType,
            string groupName,
            string functionName,
            string option,
            string credential);
        /// <summary>
        /// The photo may come as raw bytes or as SVG text, and a flag marks a phantom user.
        /// </summary>
        void FillUserPhoto(byte[] photo, string photoSvg, bool isPhantom);
        /// <summary>
        /// External identifier and credential have both Hide and Show methods, while communication
        /// server and network can only be hidden.
        /// </summary>
        void HideUserExternalIdentifierField();
        void HideCommunicationServerField();
        void HideNetworkField();
        void ShowUserExternalIdentifierField();
        void HideCredentialField();
        void ShowCredentialField();
    }
}
