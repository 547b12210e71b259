/*
 * Configures a generic single-select form with localized caption, button texts, a "schedule:"
 * label and a "none" option for choosing the automatic synchronization schedule.
 */
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public class SynchronizationScheduleConfigureForm : SimpleSelectForm
	{
		public SynchronizationScheduleConfigureForm()
		{
			Localize();
		}

		private void Localize()
		{
			FormCaption = SyncScheduleConfigView.FormCaption;

			ButtonOKText = SyncScheduleConfigView.ButtonSaveText;
			ButtonCancelText = SyncScheduleConfigView.ButtonCancelText;
			ItemObjectsText = SyncScheduleConfigView.LabelAutomaticSyncSchedule + ":";
			NullText = Dratara.Application.Presenters.Core.CommonTextLocalization.NoneText;
		}
	}
}
