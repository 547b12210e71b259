/*
 * Supplies the choices and conversions shared by the remote command dialogs and list. ObjectTypes
 * lists seven object kinds. Objects loads every object of a kind and keeps those whose controller
 * belongs to the given communication server, and AccessControllerId finds one object's controller
 * for sending. ParameterValues reuses Objects for the kind a function's parameter refers to.
 * Parameter packs the chosen values into the stored string, which ParameterValue turns back into
 * the number sent to the controller.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// What the remote command dialogs of a composite command offer: the kinds of objects a remote command acts on, the
    /// objects of a kind on the controllers of the composite command's communication server, the functions, and the
    /// values of a function's parameter (the objects of the parameter's kind on that server). A delay switch function
    /// (167, 168) takes two values, kept in one number: the second in its high-order half, the first in its low-order half.
    /// </summary>
    public static class CompositeCommandRemoteCommandChoices
    {
        /// <summary>
        /// These are the kinds offered, in list order; Objects and AccessControllerId handle
        /// exactly these seven.
        /// </summary>
        private static readonly RacsSystemObjectCodes[] ObjectKinds =
        {
            RacsSystemObjectCodes.AccessDoor, RacsSystemObjectCodes.AccessDoorGroup, RacsSystemObjectCodes.AccessPoint,
            RacsSystemObjectCodes.AccessZone, RacsSystemObjectCodes.AlarmZone, RacsSystemObjectCodes.AutomationPoint,
            RacsSystemObjectCodes.PowerSupply
        };

        public static IList<ListItem> ObjectTypes() =>
            ObjectKinds.Select(k => new ListItem { Name = SystemObjectNames.GetSystemObjectName((short)k), Value = ((short)k).ToString() }).ToList();

        public static IList<NamedEntityBase> Objects(IServiceProvider services, short objectType, int communicationServerId)
        {
            // Each object is paired with its controller ID so the filter below works the same for
            // every kind.
            IEnumerable<(NamedEntityBase Entity, int? AccessControllerID)> objects;
            switch ((RacsSystemObjectCodes)objectType)
            {
                case RacsSystemObjectCodes.AccessDoor:
                    objects = services.Data<IAccessDoorProxyService>().GetAll().Select(o => ((NamedEntityBase)o, o.AccessControllerID));
                    break;
                case RacsSystemObjectCodes.AccessDoorGroup:
                    objects = services.Data<IAccessDoorGroupProxyService>().GetAll().Select(o => ((NamedEntityBase)o, o.AccessControllerID));
                    break;
                case RacsSystemObjectCodes.AccessPoint:
                    objects = services.Data<IAccessPointProxyService>().GetAll().Select(o => ((NamedEntityBase)o, o.AccessControllerID));
                    break;
                case RacsSystemObjectCodes.AccessZone:
                    // Access zones come from GetAllListItems rather than GetAll.
                    objects = services.Data<IAccessZoneProxyService>().GetAllListItems().Select(o => ((NamedEntityBase)o, o.AccessControllerID));
                    break;
                case RacsSystemObjectCodes.AlarmZone:
                    objects = services.Data<IAlarmZoneProxyService>().GetAll().Select(o => ((NamedEntityBase)o, o.AccessControllerID));
                    break;
                case RacsSystemObjectCodes.AutomationPoint:
                    objects = services.Data<IAutomationPointProxyService>().GetAll().Select(o => ((NamedEntityBase)o, o.AccessControllerID));
                    break;
                case RacsSystemObjectCodes.PowerSupply:
                    objects = services.Data<IPowerSupplyProxyService>().GetAll().Select(o => ((NamedEntityBase)o, o.AccessControllerID));
                    break;
                default:
                    // An unknown kind gives an empty list without querying the controllers.
                    return new List<NamedEntityBase>();
            }
            // The IDs of the server's controllers are put in a set for fast lookups.
            var controllers = new HashSet<int>(services.Data<IAccessControllerProxyService>().GetByCommunicationServerId(communicationServerId).Select(c => c.ID));
            // Objects with no controller are never offered; order follows the service's list.
            return objects.Where(o => o.AccessControllerID != null && controllers.Contains(o.AccessControllerID.Value)).Select(o => o.Entity).ToList();
        }

        /// <summary>The controller of the object of that kind and ID, or null.</summary>
        public static int? AccessControllerId(IServiceProvider services, short objectType, int objectId)
        {
            // Returns null for an unknown kind, a missing object or an object without a
            // controller. The communication server is not checked here.
            switch ((RacsSystemObjectCodes)objectType)
            {
                case RacsSystemObjectCodes.AccessDoor:
                    return services.Data<IAccessDoorProxyService>().GetById(objectId)?.AccessControllerID;
                case RacsSystemObjectCodes.AccessDoorGroup:
                    return services.Data<IAccessDoorGroupProxyService>().GetById(objectId)?.AccessControllerID;
                case RacsSystemObjectCodes.AccessPoint:
                    return services.Data<IAccessPointProxyService>().GetById(objectId)?.AccessControllerID;
                case RacsSystemObjectCodes.AccessZone:
                    return services.Data<IAccessZoneProxyService>().GetById(objectId)?.AccessControllerID;
                case RacsSystemObjectCodes.AlarmZone:
                    return services.Data<IAlarmZoneProxyService>().GetById(objectId)?.AccessControllerID;
                case RacsSystemObjectCodes.AutomationPoint:
                    return services.Data<IAutomationPointProxyService>().GetById(objectId)?.AccessControllerID;
                case RacsSystemObjectCodes.PowerSupply:
                    return services.Data<IPowerSupplyProxyService>().GetById(objectId)?.AccessControllerID;
                default:
                    return null;
            }
        }

        /// <summary>The stored parameter as the controller takes it (a delay switch's two values in one number).</summary>
        public static int ParameterValue(string parameter) => string.IsNullOrEmpty(parameter) ? 0 : (int)uint.Parse(parameter);

        /// <summary>
        /// Returns every function GetAll gives, unfiltered.
        /// </summary>
        public static IList<Function> Functions(IServiceProvider services) => services.Data<IFunctionService>().GetAll();

        /// <summary>
        /// Both Parameter and the remote command list's splitting of stored values use this test,
        /// so changing it changes how stored parameters are read.
        /// </summary>
        public static bool TakesTwoValues(int functionCode) => functionCode == 167 || functionCode == 168;

        /// <summary>The objects of the function's parameter kind on the server, as values; none for another kind of parameter.</summary>
        public static List<ParameterValue> ParameterValues(IServiceProvider services, Function function, int communicationServerId)
        {
            RacsSystemObjectCodes kind;
            // A null function, or a parameter type not listed, yields an empty list. PowerSupply
            // is offered as an object kind but never as a parameter kind.
            switch (function?.ParameterType)
            {
                case ParameterType.AccessDoor:
                    kind = RacsSystemObjectCodes.AccessDoor;
                    break;
                case ParameterType.AccessDoorGroup:
                    kind = RacsSystemObjectCodes.AccessDoorGroup;
                    break;
                case ParameterType.AccessPoint:
                    kind = RacsSystemObjectCodes.AccessPoint;
                    break;
                case ParameterType.AccessZone:
                    kind = RacsSystemObjectCodes.AccessZone;
                    break;
                case ParameterType.AlarmZone:
                    kind = RacsSystemObjectCodes.AlarmZone;
                    break;
                case ParameterType.AutomationPoint:
                    kind = RacsSystemObjectCodes.AutomationPoint;
                    break;
                default:
                    return new List<ParameterValue>();
            }
            // Each value is an object's ID together with its name.
            return Objects(services, (short)kind, communicationServerId).Select(o => new ParameterValue { Name = o.Name, Value = o.ID }).ToList();
        }

        /// <summary>The parameter as stored: none without values, one number, or two packed into one for a delay switch.</summary>
        public static string Parameter(int functionCode, bool hasValues, int value, int value2)
        {
            // When hasValues is false (the option is hidden), null is stored whatever the values.
            if (!hasValues)
            {
                return null;
            }
            // Each value keeps only its low 16 bits: 5 and 3 give (3 << 16) | 5 = 196613.
            return TakesTwoValues(functionCode) ? (((uint)(ushort)value2 << 16) | (ushort)value).ToString() : value.ToString();
        }

        /// <summary>A remote command acts on an object with a function: both must be chosen.</summary>
        public static ValidationResult Validate(int? objectId, short? functionCode)
        {
            // Both errors can be reported at once, one per missing choice.
            var validationResult = new ValidationResult();
            if (objectId == null)
            {
                validationResult.Add(new ValidationInfo { PropertyName = "Object", Message = "The object is required.", ValidationInfoType = ValidationInfoType.Error });
            }
            if (functionCode == null)
            {
                validationResult.Add(new ValidationInfo { PropertyName = "Function", Message = "The function is required.", ValidationInfoType = ValidationInfoType.Error });
            }
            return validationResult;
        }
    }
}
