using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data.Cache
{
    /// <summary>
    /// The names of the system objects by their kind (system object code) and ID, read from the
    /// database and kept up to date from the operator activity log (an object added or renamed
    /// anywhere shows with its new name).
    /// </summary>
    public class OperatorActivityLogObservableSystemObjectNameCache : ISystemObjectNameCache, IOperatorActivityLogObserver
    {
        private readonly IRacsDataContextFactory _contextFactory;
        private readonly ConcurrentDictionary<Tuple<short, int>, string> _names = new ConcurrentDictionary<Tuple<short, int>, string>();

        public OperatorActivityLogObservableSystemObjectNameCache(IRacsDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
            OperatorActivityLogChangesNotifier.Instance.RegistryObserver(this);
        }

        /// <summary>
        /// The name of the object; null when it is not known.
        /// </summary>
        public string GetName(short systemObjectCode, int id)
        {
            string name;
            return _names.TryGetValue(Tuple.Create(systemObjectCode, id), out name) ? name : null;
        }

        /// <summary>
        /// Reads the names of the objects of every kind the system object codes name.
        /// </summary>
        public Task Reload()
        {
            return Task.Run(() =>
            {
                foreach (RacsSystemObjectCodes code in Enum.GetValues(typeof(RacsSystemObjectCodes)))
                {
                    var type = typeof(AccessController).Assembly.GetType(typeof(AccessController).Namespace + "." + code) ??
                               typeof(Schedule).Assembly.GetType(typeof(Schedule).Namespace + "." + code);
                    if (type == null || !typeof(NamedEntityBase).IsAssignableFrom(type))
                        continue;
                    var names = (IEnumerable<NamedEntityBase>)typeof(OperatorActivityLogObservableSystemObjectNameCache)
                        .GetMethod(nameof(Read), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .MakeGenericMethod(type).Invoke(this, null);
                    foreach (var entity in names)
                        _names[Tuple.Create((short)code, entity.ID)] = entity.Name;
                }
            });
        }

        public void HandleOperatorActivityLogs(IList<OperatorActivityLog> operatorActivityLogs)
        {
            foreach (var log in operatorActivityLogs.Where(l => l.ObjectID != 0 && !string.IsNullOrEmpty(l.ObjectDescription)))
                _names[Tuple.Create((short)log.ObjectCode, log.ObjectID)] = log.ObjectDescription;
        }

        private List<NamedEntityBase> Read<T>() where T : NamedEntityBase
        {
            using (var context = _contextFactory.Create())
                return context.Set<T>().AsNoTracking().Cast<NamedEntityBase>().ToList();
        }
    }
}
