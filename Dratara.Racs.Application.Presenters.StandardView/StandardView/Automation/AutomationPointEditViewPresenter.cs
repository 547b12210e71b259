/*
 * Edits an existing automation point. GetEntity loads the point, and FillControls fills the option
 * lists before putting the point's values into the dialog. ReadControls uses the field mapping
 * shared with the add dialog, and UpdateEntity sends the original and modified copies to the point
 * service.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that changes an automation point: its group among its controller's groups, its schedule, switching
    /// times and the events it registers.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointEditViewPresenter : EntityEditViewPresenter<IAutomationPointEditView, AutomationPoint>,
        IAutomationPointEditViewPresenter, IAutomationPointEditViewEvents
    {
        public AutomationPointEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AutomationPoint; }
        }

        protected override AutomationPoint GetEntity(int id)
        {
            return this.DataService<IAutomationPointProxyService>().GetById(id);
        }

        /// <summary>
        /// Loads the choices the dialog offers: schedules, groups, events for both switch lists,
        /// and keypad shortcut values.
        /// </summary>
        private void FillOptions()
        {
            var events = this.DataService<IEventLogProxyService>().GetAllEvents();
            DialogView.FillScheduleList(this.DataService<IScheduleProxyService>().GetAll().ToList());
            DialogView.FillGroups(this.DataService<IAutomationPointGroupProxyService>().GetAllListItems()
                .Where(g => g.AccessControllerID == Original.AccessControllerID).ToList());
            DialogView.FillSwitchedOnEvents(events);
            DialogView.FillSwitchedOffEvents(events);
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
        }

        protected override void FillControls(AutomationPoint entity)
        {
            // The options are filled before the values, so the lists already exist when the dialog
            // shows the point's current selections.
            FillOptions();
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AutomationPoint entity)
        {
            // Uses the same mapping as the add dialog, so both dialogs write the same fields.
            AutomationPointFields.Read(entity, DialogView);
        }

        protected override void UpdateEntity(AutomationPoint original, AutomationPoint modified, bool clientWins)
        {
            // Passes the original, the modified copy and clientWins to the service.
            this.DataService<IAutomationPointProxyService>().Update(original, modified, clientWins);
        }
    }
}
