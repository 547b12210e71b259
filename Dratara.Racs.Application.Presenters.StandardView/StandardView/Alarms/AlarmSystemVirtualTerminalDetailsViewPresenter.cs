/*
 * Shows the settings of the terminal focused in the list. GetEntity loads it through the terminal
 * proxy service, and FillControls fills the details view, first showing the Galaxy-specific
 * options when the terminal is a Galaxy one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The settings of the alarm system terminal focused in the list (a Galaxy panel's with its own options).
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemVirtualTerminalDetailsViewPresenter : EntityDetailsViewPresenter<IAlarmSystemVirtualTerminalDetailsView, AlarmSystemVirtualTerminal>,
        IAlarmSystemVirtualTerminalDetailsViewEvents
    {
        public AlarmSystemVirtualTerminalDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        protected override AlarmSystemVirtualTerminal GetEntity(int id) => Services.Data<IAlarmSystemVirtualTerminalProxyService>().GetById(id);

        protected override void FillControls(AlarmSystemVirtualTerminal entity)
        {
            // The Galaxy options are shown before the values are filled. Terminals of any other
            // type skip this call, and nothing here hides the options.
            if (entity is GalaxyVirtualTerminal)
            {
                DetailsView.ShowGalaxyTerminalOptions();
            }
            DetailsView.FillControls(entity);
        }
    }
}
