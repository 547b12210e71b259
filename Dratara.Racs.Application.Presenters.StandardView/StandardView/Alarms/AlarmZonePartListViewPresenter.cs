using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the lists of what is assigned to an alarm zone (its inputs, outputs, function keys, control
    /// commands): the zone is the list's master object; the add and edit dialogs get the zone's ID.
    /// </summary>
    public abstract class AlarmZonePartListViewPresenter<TView, TPart, TAddPresenter, TEditPresenter> : EntityListViewPresenter<TView, TPart>
        where TView : class, IListView
        where TPart : class
        where TAddPresenter : class, IAddViewPresenter
        where TEditPresenter : class, IEditViewPresenter
    {
        protected AlarmZonePartListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected IAlarmZoneProxyService AlarmZones => Services.Data<IAlarmZoneProxyService>();

        protected IAccessControllerProxyService Controllers => Services.Data<IAccessControllerProxyService>();

        /// <summary>The zone listed (read when the list is refreshed).</summary>
        protected AlarmZone Zone { get; private set; }

        protected IList<Function> Functions => Services.Data<IFunctionService>().GetAll();

        protected abstract IList<TPart> ReadParts(int alarmZoneId);

        protected override IEnumerable<TPart> GetEntities()
        {
            Zone = MasterId == 0 ? null : AlarmZones.GetById(MasterId);
            return Zone == null ? new List<TPart>() : ReadParts(Zone.ID);
        }

        /// <summary>Add is offered only while the list shows a zone.</summary>
        protected override IAddViewPresenter CreateAddViewPresenter() => Zone == null ? null : PresenterManager.CreatePresenterInstance<TAddPresenter>();

        protected override object CreateAddViewParameters() => new AddViewParameters { Id = Zone?.ID ?? 0 };

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<TEditPresenter>(id.ToString());
    }
}
