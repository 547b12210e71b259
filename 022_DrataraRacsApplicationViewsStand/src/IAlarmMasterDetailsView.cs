/*
 * Defines the alarm master-details view, which only replaces the base events handler with the
 * alarm events type and adds its localizable texts.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmMasterDetailsView : IMasterDetailsView, ICommandSource, IAlarmMasterDetailsViewLocalizableElements
    {
        new IAlarmMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
