using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of the objects (doors, access points, zones, alarm zones, automation points,
    /// main boards, power supplies) that use an input, output or function key (the view's object) with
    /// a function; the list only shows them.
    /// </summary>
    public abstract class ObjectFunctionsListViewPresenter<TView> : AssignedObjectListViewPresenter<TView, ObjectWithFunction>
        where TView : class, IListView
    {
        private static readonly RacsSystemObjectCodes[] ObjectTypes =
        {
            RacsSystemObjectCodes.AccessDoor, RacsSystemObjectCodes.AccessPoint, RacsSystemObjectCodes.AccessZone, RacsSystemObjectCodes.AlarmZone,
            RacsSystemObjectCodes.AutomationPoint, RacsSystemObjectCodes.MainBoard, RacsSystemObjectCodes.PowerSupply
        };

        protected ObjectFunctionsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The kinds of objects the list shows, by their codes.</summary>
        protected static IList<ListItem> GetObjectTypes()
        {
            return ObjectTypes.Select(type => new ListItem { Name = type.ToString(), Value = ((short)type).ToString() }).ToList();
        }

        protected override ObjectWithFunction GetEntity(int id)
        {
            return GetEntities().FirstOrDefault(o => o.AssignedObjectID == id);
        }
    }
}
