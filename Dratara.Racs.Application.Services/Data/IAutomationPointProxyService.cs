/*
 * Declares the operations on automation points, with the same shape as the alarm zone service.
 * There are four kinds of child rows (control commands, function keys, inputs and outputs), each
 * with an Assign, a by-id read, a list read, an Update taking original and modified copies, and a
 * RemoveAssigned taking an id. The interface derives from IAutomationPointsService, so every
 * implementation also supplies HasOrganizationSufficeintAccessLevel. A caller that holds only the
 * base interface reaches just that member. Points are also read per controller, per group and as
 * list items.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The automation points of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IAutomationPointProxyService : IAutomationPointsService
    {
        void AssignAutomationPointControlCommand(AutomationPoint automationPoint, AutomationPointControlCommand automationPointControlCommand);

        void AssignAutomationPointFunctionKey(AutomationPoint automationPoint, AutomationPointFunctionKey automationPointFunctionKey);

        void AssignAutomationPointInput(AutomationPoint automationPoint, AutomationPointInput automationPointInput);

        void AssignAutomationPointOutput(AutomationPoint automationPoint, AutomationPointOutput automationPointOutput);

        /// <summary>
        /// Callers that omit accessControllerId pass 0.
        /// </summary>
        int Count(int accessControllerId = 0);

        void Delete(AutomationPoint entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<AutomationPoint> GetAll();

        IList<AutomationPoint> GetAllListItems();

        IList<AutomationPoint> GetAllNotAssignedToGroupByControllerId(int id);

        AutomationPointControlCommand GetAutomationPointControlCommandById(int id);

        IList<AutomationPointControlCommand> GetAutomationPointControlCommands(int automationPointId);

        AutomationPointFunctionKey GetAutomationPointFunctionKeyById(int automationPointFunctionKeyId);

        IList<AutomationPointFunctionKey> GetAutomationPointFunctionKeys(int automationPointId);

        AutomationPointInput GetAutomationPointInputById(int id);

        IList<AutomationPointInput> GetAutomationPointInputs(int id);

        AutomationPointOutput GetAutomationPointOutputById(int outputId);

        IList<AutomationPointOutput> GetAutomationPointOutputs(int parentId);

        IList<AutomationPoint> GetByControllerId(int automationControllerId);

        /// <summary>
        /// GetByGroupId and GetAllNotAssignedToGroupByControllerId both take a single int id: a
        /// group id for the first and a controller id for the second.
        /// </summary>
        IList<AutomationPoint> GetByGroupId(int id);

        AutomationPoint GetById(int parentNodeIdentity);

        AutomationPoint GetListItemById(int id);

        AutomationPoint GetTemplate();

        int Insert(AutomationPoint entity);

        void RemoveAssignedAutomationPointControlCommand(AutomationPoint automationPoint, int automationPointControlCommandId);

        void RemoveAssignedAutomationPointFunctionKey(AutomationPoint automationPoint, int automationPointFunctionKeyId);

        void RemoveAssignedAutomationPointInput(AutomationPoint automationPoint, int automationPointInputId);

        /// <summary>
        /// The point parameter here is named parentAutomationPoint, but it holds the same position
        /// as the automationPoint parameter of the other RemoveAssigned methods.
        /// </summary>
        void RemoveAssignedAutomationPointOutput(AutomationPoint parentAutomationPoint, int automationPointOutputId);

        /// <summary>
        /// Unlike the alarm zone Update, clientWins has no default and there is no importMode flag,
        /// so every caller passes exactly three arguments.
        /// </summary>
        void Update(AutomationPoint orginal, AutomationPoint modified, bool clientWins);

        void UpdateAutomationPointControlCommand(AutomationPointControlCommand orginal, AutomationPointControlCommand modified, bool clientWins);

        void UpdateAutomationPointFunctionKey(AutomationPointFunctionKey orginal, AutomationPointFunctionKey modified, bool clientWins);

        void UpdateAutomationPointInput(AutomationPointInput orginal, AutomationPointInput modified, bool clientWins);

        void UpdateAutomationPointOutput(AutomationPointOutput orginal, AutomationPointOutput modified, bool clientWins);
    }
}
