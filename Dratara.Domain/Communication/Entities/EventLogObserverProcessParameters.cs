using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dratara.Domain.Communication.Entities
{
    /// <summary>
    /// The event log observer process's parameters, each kept in the process's parameter list under its own name:
    /// the polling interval in milliseconds, the notification switch and the notification listen port.
    /// </summary>
    public class EventLogObserverProcessParameters
    {
        private readonly IList<CommunicationServerProcessParameter> _parameters;

        public EventLogObserverProcessParameters(IList<CommunicationServerProcessParameter> parameters)
        {
            _parameters = parameters;
            int.TryParse(GetValue(nameof(TimerInterval)), NumberStyles.Integer, CultureInfo.InvariantCulture, out var timerInterval);
            bool.TryParse(GetValue(nameof(EnableNotification)), out var enableNotification);
            int.TryParse(GetValue(nameof(NotificationPort)), NumberStyles.Integer, CultureInfo.InvariantCulture, out var notificationPort);
            TimerInterval = timerInterval;
            EnableNotification = enableNotification;
            NotificationPort = notificationPort;
        }

        public int TimerInterval { get; set; }

        public bool EnableNotification { get; set; }

        public int NotificationPort { get; set; }

        /// <summary>The parameter list given, its values set to these ones (a parameter missing from it is added).</summary>
        public IList<CommunicationServerProcessParameter> GetParameters()
        {
            SetValue(nameof(TimerInterval), TimerInterval.ToString(CultureInfo.InvariantCulture));
            SetValue(nameof(EnableNotification), EnableNotification.ToString());
            SetValue(nameof(NotificationPort), NotificationPort.ToString(CultureInfo.InvariantCulture));
            return _parameters;
        }

        private string GetValue(string name)
        {
            return _parameters.FirstOrDefault(p => p.Name == name)?.Value;
        }

        private void SetValue(string name, string value)
        {
            var parameter = _parameters.FirstOrDefault(p => p.Name == name);
            if (parameter == null)
            {
                parameter = new CommunicationServerProcessParameter { Name = name };
                _parameters.Add(parameter);
            }
            parameter.Value = value;
        }
    }
}
