/*
 * Declares lookups of Function records: the whole list, a single record by its function code, and
 * lists narrowed to one kind of hardware and one kind of slot (function keys, inputs or outputs).
 * The hardware kinds are access door, access point, main board and power supply. Access door and
 * power supply lookups each come in two forms, one taking that device's own ID and one taking an
 * access controller's ID. Access point lookups take only the point's ID, and main board lookups
 * take only the controller's ID.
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
    /// The functions of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IFunctionService
    {
        IList<Function> GetAccessDoorFunctionKeyFunctions(int accessDoorId);

        IList<Function> GetAccessDoorFunctionKeyFunctionsByController(int accessControllerId);

        IList<Function> GetAccessDoorInputFunctions(int accessDoorId);

        IList<Function> GetAccessDoorInputFunctionsByController(int accessControllerId);

        IList<Function> GetAccessDoorOutputFunctions(int accessDoorId);

        IList<Function> GetAccessDoorOutputFunctionsByController(int accessControllerId);

        /// <summary>
        /// Access point lookups have no form that takes a controller ID.
        /// </summary>
        IList<Function> GetAccessPointFunctionKeyFunctions(int accessPointId);

        IList<Function> GetAccessPointInputFunctions(int accessPointId);

        IList<Function> GetAccessPointOutputFunctions(int accessPointId);

        IList<Function> GetAll();

        /// <summary>
        /// The argument is a function code rather than a row ID.
        /// </summary>
        Function GetByCode(int functionCode);

        /// <summary>
        /// Main board lookups have no form that takes a board ID, so callers always pass the access
        /// controller's ID.
        /// </summary>
        IList<Function> GetMainBoardFunctionKeyFunctionsByController(int accessControllerId);

        IList<Function> GetMainBoardInputFunctionsByController(int accessControllerId);

        IList<Function> GetMainBoardOutputFunctionsByController(int accessControllerId);

        IList<Function> GetPowerSupplyFunctionKeyFunctions(int powerSupplyId);

        IList<Function> GetPowerSupplyFunctionKeyFunctionsByController(int accessControllerId);

        IList<Function> GetPowerSupplyInputFunctions(int powerSupplyId);

        IList<Function> GetPowerSupplyInputFunctionsByController(int accessControllerId);

        IList<Function> GetPowerSupplyOutputFunctions(int powerSupplyId);

        IList<Function> GetPowerSupplyOutputFunctionsByController(int accessControllerId);
    }
}
