/*
 * Turns an event log entry into the texts shown for it: the names of the controller, network,
 * access point and person it references, plus its source, details and option. Names come through
 * Find, which reads each type and ID pair from the database once and keeps the result for the life
 * of this object, so later entries naming the same object cost no query. Most name getters give
 * back the text passed as their second argument when the argument is not an EventLogEntry, names
 * no object or names one not found; asset, credential, group and communication server names always
 * give it back.
 */
using System;
using System.Collections.Concurrent;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data.Cache
{
    /// <summary>
    /// The texts the event log lists show for an entry: the names of the controller, network, access point and
    /// person it names (each read once and kept), or the given text when the entry names none.
    /// The stored entries name no asset, credential, factor, group or communication server, so
    /// those show the given text.
    /// </summary>
    public class FastEventLogEntryInfoGetter : IEventLogEntryInfoGetter
    {
        private readonly IRacsDataContextFactory _contextFactory;
        /// <summary>
        /// Keyed by entity type and ID, so a controller and a person with the same ID are cached
        /// apart. Nothing in this class removes an entry, so a name changed later keeps showing its
        /// first value.
        /// </summary>
        private readonly ConcurrentDictionary<Tuple<Type, int>, NamedEntityBase> _objects = new ConcurrentDictionary<Tuple<Type, int>, NamedEntityBase>();

        public FastEventLogEntryInfoGetter(IRacsDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        public string GetControllerName(object value1, string value2)
        {
            var entry = value1 as EventLogEntry;
            // A non-entry argument or a null controller ID gives the fallback text.
            return NameOf<AccessController>(entry == null ? null : entry.ControllerID, value2);
        }

        public string GetNetworkName(object value1, string value2)
        {
            var entry = value1 as EventLogEntry;
            return NameOf<Network>(entry == null ? null : entry.NetworkID, value2);
        }

        public string GetPersonName(object value1, string value2)
        {
            var entry = value1 as EventLogEntry;
            return NameOf<AccessUserPerson>(entry == null ? null : entry.PersonID, value2);
        }

        public object GetPersonExternalIdentifier(object value1, string value2)
        {
            var entry = value1 as EventLogEntry;
            if (entry == null)
                return value2;
            // The entry's own external identifier wins; then the person's; then the fallback.
            if (!string.IsNullOrEmpty(entry.UserExternalIdentifier))
                return entry.UserExternalIdentifier;
            var person = Find<AccessUserPerson>(entry.PersonID) as AccessUserPerson;
            return person == null || string.IsNullOrEmpty(person.UserExternalIdentifier) ? value2 : person.UserExternalIdentifier;
        }

        public bool IsPersonExists(int value)
        {
            // Uses the same cache, so a person found missing once stays missing for this object.
            return Find<AccessUserPerson>(value) != null;
        }

        /// <summary>
        /// The entry's location: the access point it was logged at, else the controller that logged it.
        /// </summary>
        public string GetLocationName(object value1, string value2)
        {
            var entry = value1 as EventLogEntry;
            // With no access point the controller's name is used, which in turn falls back to the
            // given text.
            return entry?.AccessPointID != null ? NameOf<AccessPoint>(entry.AccessPointID, value2) : GetControllerName(value1, value2);
        }

        /// <summary>
        /// The entry names its source by the event that was logged.
        /// </summary>
        public string GetSourceName(object value1, string value2)
        {
            var entry = value1 as EventLogEntry;
            return entry == null || string.IsNullOrEmpty(entry.EventName) ? value2 : entry.EventName;
        }

        public string GetAssetName(object value1, string value2)
        {
            return value2;
        }

        public string GetCredentialName(object value1, string value2)
        {
            return value2;
        }

        public string GetCommunicationServerName(object value1, string value2)
        {
            return value2;
        }

        public string GetGroupName(object value1, string value2)
        {
            return value2;
        }

        public string GetDetailsDisplayText(object value)
        {
            var entry = value as EventLogEntry;
            // Returns null, not a fallback, when the argument is not an entry.
            return entry == null ? null : entry.Details;
        }

        public string GetFactorName(object value)
        {
            return null;
        }

        public string GetFactorValue(object value)
        {
            return null;
        }

        public string GetOptionName(object value)
        {
            var entry = value as EventLogEntry;
            // Null when no function is set; otherwise the function's ToString text.
            return entry == null || entry.Function == null ? null : entry.Function.ToString();
        }

        private string NameOf<T>(int? id, string fallback) where T : NamedEntityBase
        {
            var entity = Find<T>(id);
            return entity == null ? fallback : entity.Name;
        }

        private NamedEntityBase Find<T>(int? id) where T : NamedEntityBase
        {
            if (id == null)
                return null;
            // A miss reads the item through a new EntityStore, and a null result is stored too.
            // Under concurrent misses the factory may run more than once for a key, but only one
            // value is kept.
            return _objects.GetOrAdd(Tuple.Create(typeof(T), id.Value), key => new EntityStore<T>(_contextFactory).GetListItemById(key.Item2));
        }
    }
}
