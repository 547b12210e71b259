/*
 * Builds the alarms document from two presenters that share its services and run parameters: the
 * alarm list and the details of the focused alarm.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The alarms document: their list and the details of the focused one.</summary>
    [ViewPresenter]
    public class AlarmMasterDetailsViewPresenter : MasterDetailsViewPresenter<IAlarmMasterDetailsView>, IAlarmMasterDetailsViewEvents
    {
        public AlarmMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The document is tied to the alarm system object code.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Alarm;

        /// <summary>
        /// Both panes get the same run parameters the document was opened with.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter()
        {
            return new AlarmListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AlarmDetailsViewPresenter(Services, ViewRunParameters);
        }
    }
}
