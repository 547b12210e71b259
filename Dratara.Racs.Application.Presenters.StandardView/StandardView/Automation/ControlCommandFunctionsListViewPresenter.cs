/*
 * Lists each assignment of the control command whose ID is the master ID across the objects of
 * that command's controller: doors, access points, zones, automation points, the main board and
 * power supplies. For each object type it fetches the controller's objects and then each object's
 * assignments, keeping only those of this command. Each one kept becomes an ObjectWithFunction
 * row, named by its object and by its function's code and name. FillControls also gives the view
 * the six object types, choosing the door label from the controller's type.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The objects of its controller that a control command (the view's ID) runs a function on: the doors, points,
    /// zones, automation points, main board and power supplies it is assigned to.
    /// </summary>
    [ViewPresenter]
    public class ControlCommandFunctionsListViewPresenter : EntityListViewPresenter<IControlCommandFunctionsListView, ObjectWithFunction>,
        IControlCommandFunctionsListViewEvents
    {
        /// <summary>
        /// Set by GetEntities before any row is built and read inside Rows; it stays null until
        /// GetEntities gets past its early return.
        /// </summary>
        private IList<Function> _functions;

        public ControlCommandFunctionsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override IEnumerable<ObjectWithFunction> GetEntities()
        {
            var command = this.DataService<IAccessControllerProxyService>().GetControlCommandById(MasterId);
            var controllerId = command?.AccessControllerID ?? 0;
            // A missing command, or one with no controller (null becomes 0), gives an empty list
            // without querying any objects.
            if (command == null || controllerId == 0)
            {
                return new ObjectWithFunction[0];
            }
            var doors = this.DataService<IAccessDoorProxyService>();
            var points = this.DataService<IAccessPointProxyService>();
            var zones = this.DataService<IAccessZoneProxyService>();
            var automationPoints = this.DataService<IAutomationPointProxyService>();
            var mainBoards = this.DataService<IMainBoardProxyService>();
            var powerSupplies = this.DataService<IPowerSupplyProxyService>();
            // A single main board is read for the controller; when it is null, it adds no rows.
            var mainBoard = mainBoards.GetByControllerId(controllerId);
            // Loaded before the query is built, so that Rows can turn function codes into names.
            _functions = GetProxyService<IFunctionService>().GetAll();
            // Makes one service call per object for its assignments. An object holding this
            // command twice gives two rows. ToList runs the whole query here, while _functions is
            // set, rather than leaving it deferred.
            return doors.GetByControllerId(controllerId).SelectMany(o => Rows(RacsSystemObjectCodes.AccessDoor, o.ID, o.Name,
                    doors.GetAccessDoorControlCommands(o.ID).Where(a => a.ControlCommandID == command.ID).Select(a => (a.ID, a.FunctionCode))))
                .Concat(points.GetByControllerId(controllerId).SelectMany(o => Rows(RacsSystemObjectCodes.AccessPoint, o.ID, o.Name,
                    points.GetAccessPointControlCommands(o.ID).Where(a => a.ControlCommandID == command.ID).Select(a => (a.ID, a.FunctionCode)))))
                .Concat(zones.GetByControllerId(controllerId).SelectMany(o => Rows(RacsSystemObjectCodes.AccessZone, o.ID, o.Name,
                    zones.GetAccessZoneControlCommands(o.ID).Where(a => a.ControlCommandID == command.ID).Select(a => (a.ID, a.FunctionCode)))))
                .Concat(automationPoints.GetByControllerId(controllerId).SelectMany(o => Rows(RacsSystemObjectCodes.AutomationPoint, o.ID, o.Name,
                    automationPoints.GetAutomationPointControlCommands(o.ID).Where(a => a.ControlCommandID == command.ID).Select(a => (a.ID, a.FunctionCode)))))
                .Concat(mainBoard == null ? new ObjectWithFunction[0] : Rows(RacsSystemObjectCodes.MainBoard, mainBoard.ID, mainBoard.Name,
                    mainBoards.GetMainBoardControlCommands(mainBoard.ID).Where(a => a.ControlCommandID == command.ID).Select(a => (a.ID, a.FunctionCode))))
                .Concat(powerSupplies.GetByControllerId(controllerId).SelectMany(o => Rows(RacsSystemObjectCodes.PowerSupply, o.ID, o.Name,
                    powerSupplies.GetPowerSupplyControlCommands(o.ID).Where(a => a.ControlCommandID == command.ID).Select(a => (a.ID, a.FunctionCode)))))
                .ToList();
        }

        /// <summary>
        /// AssignedObjectID is the assignment's ID and ObjectId is the object's. For example, door
        /// 7 with assignments 12 and 15 gives rows 12 and 15, both with ObjectId 7. A function code
        /// not found in _functions leaves FunctionCodeAndName null.
        /// </summary>
        private IEnumerable<ObjectWithFunction> Rows(RacsSystemObjectCodes objectType, int objectId, string objectName, IEnumerable<(int ID, int FunctionCode)> assignments)
        {
            return assignments.Select(a => new ObjectWithFunction { AssignedObjectID = a.ID, ObjectId = objectId, ObjectName = objectName, ObjectType = (short)objectType,
                FunctionCodeAndName = _functions.FirstOrDefault(f => f.Code == a.FunctionCode)?.CodeAndName });
        }

        protected override ObjectWithFunction GetEntity(int id)
        {
            // Rebuilds the whole list and picks the row by its assignment ID, so each lookup
            // repeats every service call of GetEntities; it returns null when no row matches.
            return GetEntities().FirstOrDefault(o => o.AssignedObjectID == id);
        }

        protected override void FillControls(ObjectWithFunction[] entities)
        {
            var controllers = this.DataService<IAccessControllerProxyService>();
            // Looks up the command again to reach its controller. A missing command or controller
            // gives null, and the door label then uses the default AccessControllerType.
            var controller = controllers.GetById(controllers.GetControlCommandById(MasterId)?.AccessControllerID ?? 0);
            ListView.FillObjectTypes(new[]
            {
                ObjectType(RacsSystemObjectCodes.AccessDoor, SystemObjectNames.AccessDoor(controller?.Type ?? default(AccessControllerType))),
                ObjectType(RacsSystemObjectCodes.AccessPoint, SystemObjectNames.AccessPoint),
                ObjectType(RacsSystemObjectCodes.AccessZone, SystemObjectNames.AccessZone),
                ObjectType(RacsSystemObjectCodes.AutomationPoint, SystemObjectNames.AutomationPoint),
                ObjectType(RacsSystemObjectCodes.MainBoard, SystemObjectNames.MainBoard),
                ObjectType(RacsSystemObjectCodes.PowerSupply, SystemObjectNames.PowerSupplyPlural)
            });
            ListView.FillControls(entities);
        }

        private static ListItem ObjectType(RacsSystemObjectCodes code, string name)
        {
            // The item value is the numeric object code written as text, matching the short
            // ObjectType stored in each row.
            return new ListItem { Name = name, Value = ((short)code).ToString() };
        }
    }
}
