/*
 * Relays RACS client notifications to the platform as access-control events. The constructor
 * subscribes to the client's event, connect and disconnect notifications, so events flow from
 * construction on. Each triggered RACS event is copied field by field into an ACEvent. Connect and
 * disconnect become server events built from the server event type list.
 */
using System;
using VideoOS.Platform.AccessControl.Plugin;
using SeldeVia.Client;
using SeldeVia.Events;
using SeldeVia.Constants;
using VideoOS.Platform.AccessControl.Elements;
using System.Collections.Generic;
using System.Linq;

namespace SeldeVia.Managers
{
    public class EventManager : ACEventManager
    {
        private readonly IRacsClient _racsClient;

        internal EventManager(IRacsClient racsClient)
        {
            _racsClient = racsClient;
            _racsClient.RacsEventTriggered += RacsClientEventTriggered;
            _racsClient.EventConnected += RacsClientEventConnected;
            _racsClient.EventDisconnected += RacsClientEventDisconnected;
        }

        private void RacsClientEventTriggered(object sender, RacsEventArgs e)
        {
            var acEvent = new ACEvent(e.Event.EventId, e.Event.EvenTypeId, e.Event.SourceOperationableInstanceId,
                e.Event.TimeStamp, e.Event.Message, e.Event.Reason, e.Event.RelatedCredentialHolderIds, null, null);
            FireEventsOccurred(new[] { acEvent });
        }

        private void RacsClientEventConnected(object sender, EventArgs e)
        {
            // The type is looked up in the client's current language, so the name later used as
            // the event message is localized.
            var eventType = EventServerTypes.GetServerEvents(_racsClient.CurrentLanguage).FirstOrDefault(w => w.Id == "SE_ServerConnected");
            FireServerEvent(eventType);
        }

        private void RacsClientEventDisconnected(object sender, EventArgs e)
        {
            var eventType = EventServerTypes.GetServerEvents(_racsClient.CurrentLanguage).FirstOrDefault(w => w.Id == "SE_ServerDisconnected");
            FireServerEvent(eventType);
        }

        private void FireServerEvent(ACEventType eventType)
        {
            // Server events get a fresh GUID as id, the client's server id as source, the current
            // UTC time as timestamp and the event type's name as message.
            var acEvent = new ACEvent(Guid.NewGuid().ToString(), eventType.Id,
                _racsClient.ServerId, DateTime.UtcNow, eventType.Name, string.Empty, (IEnumerable<string>)null, (IEnumerable<string>)null, (IEnumerable<ACProperty>)null);
            FireEventsOccurred(new[] { acEvent });
        }
    }
}
