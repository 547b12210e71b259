using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Watches the state the access controllers record in the database (initialized, enabled,
    /// last configuration sent with success) and raises <see cref="StateChanged"/> for each
    /// controller whose state changed.
    /// </summary>
    public class AccessControllerStateChangesNotifier : PollingNotifier<object>
    {
        private static readonly AccessControllerStateChangesNotifier _instance = new AccessControllerStateChangesNotifier();

        private readonly System.Collections.Generic.Dictionary<int, string> _states = new System.Collections.Generic.Dictionary<int, string>();

        public AccessControllerStateChangesNotifier()
            : base(TimeSpan.FromSeconds(5))
        {
        }

        public static AccessControllerStateChangesNotifier Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Raised with the controller whose state changed.
        /// </summary>
        public event EventHandler<AccessController> StateChanged;

        protected override void Poll(IRacsDataContextFactory contextFactory)
        {
            using (var context = contextFactory.Create())
            {
                foreach (var controller in context.Set<AccessController>().AsNoTracking().ToList())
                {
                    var state = controller.IsInitialized + "|" + controller.Disable + "|" + controller.LastConfigurationEndedWithSuccess;
                    string known;
                    var isNew = !_states.TryGetValue(controller.ID, out known);
                    _states[controller.ID] = state;
                    var handler = StateChanged;
                    if (!isNew && known != state && handler != null)
                        handler(this, controller);
                }
            }
        }
    }
}
