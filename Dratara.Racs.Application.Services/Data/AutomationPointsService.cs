/*
 * Reads and edits the access controllers' automation points, leaving template points out of the
 * lookups by controller and by group, and manages four kinds of parts attached to a point: control
 * commands, function keys, inputs and outputs. Each kind is added, listed, read by ID, updated and
 * removed through the base class's part helpers, all keyed on the AutomationPointID column, so a
 * part belongs to the point whose ID it holds in that column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Domain.MainModule.Snapshots;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The automation points of the controllers, their groups, and the inputs, outputs, function
    /// keys and control commands assigned to them.
    /// </summary>
    public class AutomationPointsService : DataService<AutomationPoint>, IAutomationPointProxyService
    {
        public AutomationPointsService(IAutomationPointsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// With the default 0 the base count of all points is returned, templates included; a
        /// controller ID counts only that controller's non-template points, so a controller with
        /// three points and one template gives 3.
        /// </summary>
        public int Count(int accessControllerId = 0)
        {
            return accessControllerId == 0 ? base.Count() : GetByControllerId(accessControllerId).Count;
        }

        public IList<AutomationPoint> GetByControllerId(int automationControllerId)
        {
            // Template points are left out here and in the group lookups below.
            return Repository.Find(p => p.AccessControllerID == automationControllerId && !p.IsTemplate);
        }

        public IList<AutomationPoint> GetByGroupId(int id)
        {
            // Points of the group; the group's controller is not checked.
            return Repository.Find(p => p.GroupID == id && !p.IsTemplate);
        }

        public IList<AutomationPoint> GetAllNotAssignedToGroupByControllerId(int id)
        {
            // The controller's points that are in no group.
            return Repository.Find(p => p.GroupID == null && p.AccessControllerID == id && !p.IsTemplate);
        }

        public void AssignAutomationPointControlCommand(AutomationPoint automationPoint, AutomationPointControlCommand automationPointControlCommand)
        {
            // All four part kinds are attached through the same AutomationPointID column with the
            // point's ID.
            AddPart("AutomationPointID", automationPoint.ID, automationPointControlCommand);
        }

        public void AssignAutomationPointFunctionKey(AutomationPoint automationPoint, AutomationPointFunctionKey automationPointFunctionKey)
        {
            AddPart("AutomationPointID", automationPoint.ID, automationPointFunctionKey);
        }

        public void AssignAutomationPointInput(AutomationPoint automationPoint, AutomationPointInput automationPointInput)
        {
            AddPart("AutomationPointID", automationPoint.ID, automationPointInput);
        }

        public void AssignAutomationPointOutput(AutomationPoint automationPoint, AutomationPointOutput automationPointOutput)
        {
            AddPart("AutomationPointID", automationPoint.ID, automationPointOutput);
        }

        public AutomationPointControlCommand GetAutomationPointControlCommandById(int id)
        {
            // Reads one part by its own ID; no owning point is given, so any point's part can be
            // returned.
            return Part<AutomationPointControlCommand>(id);
        }

        public IList<AutomationPointControlCommand> GetAutomationPointControlCommands(int automationPointId)
        {
            // The list methods for the other three kinds read their parts the same way.
            return PartsOf<AutomationPointControlCommand>("AutomationPointID", automationPointId);
        }

        public AutomationPointFunctionKey GetAutomationPointFunctionKeyById(int automationPointFunctionKeyId)
        {
            return Part<AutomationPointFunctionKey>(automationPointFunctionKeyId);
        }

        public IList<AutomationPointFunctionKey> GetAutomationPointFunctionKeys(int automationPointId)
        {
            return PartsOf<AutomationPointFunctionKey>("AutomationPointID", automationPointId);
        }

        public AutomationPointInput GetAutomationPointInputById(int id)
        {
            return Part<AutomationPointInput>(id);
        }

        public IList<AutomationPointInput> GetAutomationPointInputs(int id)
        {
            return PartsOf<AutomationPointInput>("AutomationPointID", id);
        }

        public AutomationPointOutput GetAutomationPointOutputById(int outputId)
        {
            return Part<AutomationPointOutput>(outputId);
        }

        public IList<AutomationPointOutput> GetAutomationPointOutputs(int parentId)
        {
            return PartsOf<AutomationPointOutput>("AutomationPointID", parentId);
        }

        public void RemoveAssignedAutomationPointControlCommand(AutomationPoint automationPoint, int automationPointControlCommandId)
        {
            // Removal passes the owning point's ID with the part's ID, under the same column used
            // to add it.
            RemovePart<AutomationPointControlCommand>("AutomationPointID", automationPoint.ID, automationPointControlCommandId);
        }

        public void RemoveAssignedAutomationPointFunctionKey(AutomationPoint automationPoint, int automationPointFunctionKeyId)
        {
            RemovePart<AutomationPointFunctionKey>("AutomationPointID", automationPoint.ID, automationPointFunctionKeyId);
        }

        public void RemoveAssignedAutomationPointInput(AutomationPoint automationPoint, int automationPointInputId)
        {
            RemovePart<AutomationPointInput>("AutomationPointID", automationPoint.ID, automationPointInputId);
        }

        public void RemoveAssignedAutomationPointOutput(AutomationPoint parentAutomationPoint, int automationPointOutputId)
        {
            RemovePart<AutomationPointOutput>("AutomationPointID", parentAutomationPoint.ID, automationPointOutputId);
        }

        public void UpdateAutomationPointControlCommand(AutomationPointControlCommand orginal, AutomationPointControlCommand modified, bool clientWins)
        {
            // The client-wins flag is passed through to the base update unchanged.
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAutomationPointFunctionKey(AutomationPointFunctionKey orginal, AutomationPointFunctionKey modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAutomationPointInput(AutomationPointInput orginal, AutomationPointInput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void UpdateAutomationPointOutput(AutomationPointOutput orginal, AutomationPointOutput modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }
    }
}
