using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The objects a video or image link shows the camera of: access points, doors (the kinds the links' import
    /// takes, and the doors monitor previews), access zones, alarm zones and controllers, each kind with its objects.
    /// </summary>
    public static class CctvLinkObjects
    {
        public static IList<ListItem> Types()
        {
            return new List<ListItem>
            {
                Type(RacsSystemObjectCodes.AccessPoint, SystemObjectNames.AccessPoint),
                Type(RacsSystemObjectCodes.AccessDoor, SystemObjectNames.GetSystemObjectName((int)RacsSystemObjectCodes.AccessDoor)),
                Type(RacsSystemObjectCodes.AccessZone, SystemObjectNames.AccessZone),
                Type(RacsSystemObjectCodes.AlarmZone, SystemObjectNames.AlarmZone),
                Type(RacsSystemObjectCodes.AccessController, SystemObjectNames.AccessController)
            };
        }

        private static ListItem Type(RacsSystemObjectCodes code, string name)
        {
            return new ListItem { ID = (short)code, Name = name, Value = ((short)code).ToString() };
        }

        /// <summary>The objects of a kind (none for a kind not offered).</summary>
        public static IList<NamedEntityBase> Instances(short objectType, IServerProxy serverProxy)
        {
            switch ((RacsSystemObjectCodes)objectType)
            {
                case RacsSystemObjectCodes.AccessPoint:
                    return serverProxy.GetService<IAccessPointProxyService>().GetAllListItems().Cast<NamedEntityBase>().ToList();
                case RacsSystemObjectCodes.AccessDoor:
                    return serverProxy.GetService<IAccessDoorProxyService>().GetAll().Cast<NamedEntityBase>().ToList();
                case RacsSystemObjectCodes.AccessZone:
                    return serverProxy.GetService<IAccessZoneProxyService>().GetAllListItems().Cast<NamedEntityBase>().ToList();
                case RacsSystemObjectCodes.AlarmZone:
                    return serverProxy.GetService<IAlarmZoneProxyService>().GetAllListItems().Cast<NamedEntityBase>().ToList();
                case RacsSystemObjectCodes.AccessController:
                    return serverProxy.GetService<IAccessControllerProxyService>().GetAllListItems().Cast<NamedEntityBase>().ToList();
                default:
                    return new List<NamedEntityBase>();
            }
        }

        /// <summary>Every object the links can show, by kind and ID, with its name as the tag.</summary>
        public static IList<ObjectTypeAndIDWithTag> All(IServerProxy serverProxy)
        {
            return Types().SelectMany(t => Instances((short)t.ID, serverProxy)
                .Select(o => new ObjectTypeAndIDWithTag { Type = (short)t.ID, ID = o.ID, Tag = o.Name })).ToList();
        }

        public static string Name(short objectType, int objectId, IServerProxy serverProxy)
        {
            return Instances(objectType, serverProxy).FirstOrDefault(o => o.ID == objectId)?.Name;
        }
    }
}
