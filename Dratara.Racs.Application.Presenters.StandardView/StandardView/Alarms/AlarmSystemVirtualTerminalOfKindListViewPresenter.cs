using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The alarm system terminals of one kind: all of them (no ID given), those of the virtual controller whose
    /// terminals node opened the view (its key ends with "VirtualTerminals"), or the one terminal opened.
    /// </summary>
    public class AlarmSystemVirtualTerminalListViewPresenter<TTerminal> : AlarmSystemVirtualTerminalListViewPresenter
        where TTerminal : AlarmSystemVirtualTerminal
    {
        public AlarmSystemVirtualTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        private bool OfController => ViewRunParameters != null && ViewRunParameters.EndsWith("VirtualTerminals");

        protected override IEnumerable<AlarmSystemVirtualTerminal> GetEntities()
        {
            var terminals = Services.Data<IAlarmSystemVirtualTerminalProxyService>();
            var id = MasterDetailsViewParameters?.Id ?? 0;
            if (id == 0)
            {
                return terminals.GetAllListItems<TTerminal>();
            }
            if (OfController)
            {
                return terminals.GetByControllerId<TTerminal>(id);
            }
            return terminals.GetAllListItems<TTerminal>().Where(t => t.ID == id);
        }

        /// <summary>The add dialog of the terminals' kind (the common interface names the Galaxy one).</summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => typeof(TTerminal) == typeof(IntegraVirtualTerminal)
            ? PresenterManager.CreatePresenterInstance<IIntegraVirtualTerminalAddViewPresenter>()
            : PresenterManager.CreatePresenterInstance<IGalaxyVirtualTerminalAddViewPresenter>();

        protected override void FillControls(AlarmSystemVirtualTerminal[] rows)
        {
            if (OfController)
            {
                ListView.HideVirtualControllerColumn();
            }
            else
            {
                ListView.ShowVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }
    }
}
