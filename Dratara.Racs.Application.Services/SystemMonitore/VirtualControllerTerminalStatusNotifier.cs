using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Watches whether the virtual terminals are online, as their controllers record it in the
    /// database.
    /// </summary>
    public class VirtualControllerTerminalStatusNotifier : StatusNotifier<VirtualControllerTerminalStatus, IVirtualControllerTerminalStatusObserver>
    {
        private static readonly VirtualControllerTerminalStatusNotifier _instance = new VirtualControllerTerminalStatusNotifier();

        public VirtualControllerTerminalStatusNotifier()
            : base(TimeSpan.FromSeconds(5))
        {
        }

        public static VirtualControllerTerminalStatusNotifier Instance
        {
            get { return _instance; }
        }

        protected override IEnumerable<Tuple<int, VirtualControllerTerminalStatus, string>> ReadStates(IRacsDataContextFactory contextFactory)
        {
            using (var context = contextFactory.Create())
            {
                return context.Set<VirtualTerminal>().AsNoTracking().ToList().Select(t => Tuple.Create(t.ID,
                    new VirtualControllerTerminalStatus
                    {
                        VirtualTerminalData = new VirtualTerminalData { ID = t.ID, Name = t.Name, IsOnline = t.IsOnline == true, OnlineStateDisplayText = t.OnlineStateDisplayText }
                    },
                    t.Name + "|" + t.IsOnline + "|" + t.OnlineStateDisplayText)).ToList();
            }
        }

        protected override void Notify(IVirtualControllerTerminalStatusObserver observer, VirtualControllerTerminalStatus status)
        {
            observer.Update(status);
        }
    }
}
