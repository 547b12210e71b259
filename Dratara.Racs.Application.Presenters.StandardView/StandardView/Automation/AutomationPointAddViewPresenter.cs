/*
 * Builds a new automation point for the controller in OwnerId and inserts it through the point
 * service. CreateEntity starts from the stored template, or from an empty point when there is
 * none. It then resets the identity fields and sets the controller and group. FillControls loads
 * schedules, the controller's groups, the events for both switch lists and the keypad values, then
 * shows the defaults. ReadView shares its field mapping with the edit dialog through
 * AutomationPointFields.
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
    /// The dialog that adds an automation point to a controller (the add parameters' ID), in the group of the
    /// parameters when they name one; it starts from the automation points' template.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointAddViewPresenter : DefaultsAddViewPresenter<IAutomationPointAddView, AutomationPoint>,
        IAutomationPointAddViewPresenter, IAutomationPointAddViewEvents
    {
        public AutomationPointAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AutomationPoint; }
        }

        private int GroupId
        {
            // Is 0 when the parameters are not AutomationPointAddViewParameters or their GroupID
            // is null; 0 means no group was given.
            get { return (ViewParameters as AutomationPointAddViewParameters)?.GroupID ?? 0; }
        }

        protected override AutomationPoint CreateEntity()
        {
            var template = this.DataService<IAutomationPointProxyService>().GetTemplate();
            // Without a template, a fresh point is used; in both cases the fields below are then
            // reset.
            var point = template == null ? new AutomationPoint() : template.Clone();
            // Zero ID, IsTemplate false and an empty name keep the new point from carrying the
            // template's identity, so it must be named before it is saved.
            point.ID = 0;
            point.IsTemplate = false;
            point.Name = string.Empty;
            // A null shortcut from the template becomes 0.
            point.KeypadShortcut = point.KeypadShortcut ?? 0;
            // An ID of 0 is stored as null. For example, OwnerId 0 gives a null controller, and
            // OwnerId 7 gives controller 7; GroupId is treated the same way.
            point.AccessControllerID = OwnerId == 0 ? (int?)null : OwnerId;
            point.GroupID = GroupId == 0 ? (int?)null : GroupId;
            return point;
        }

        protected override void FillControls(AutomationPoint entity)
        {
            var events = this.DataService<IEventLogProxyService>().GetAllEvents();
            DialogView.FillScheduleList(this.DataService<IScheduleProxyService>().GetAll().ToList());
            DialogView.FillGroups(this.DataService<IAutomationPointGroupProxyService>().GetAllListItems()
                .Where(g => g.AccessControllerID == entity.AccessControllerID).ToList());
            DialogView.FillSwitchedOnEvents(events);
            DialogView.FillSwitchedOffEvents(events);
            DialogView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            DialogView.SetDefaultValues(entity);
            // This runs after SetDefaultValues, so a group passed in the parameters replaces
            // whatever group the defaults selected.
            if (GroupId != 0)
            {
                DialogView.SetGroup(GroupId);
            }
        }

        protected override void ReadView(AutomationPoint entity)
        {
            AutomationPointFields.Read(entity, DialogView);
        }

        protected override int InsertEntity(AutomationPoint entity)
        {
            // Returns the ID that the service gives the inserted point.
            return this.DataService<IAutomationPointProxyService>().Insert(entity);
        }
    }
}
