/*
 * Lists the stored VoIP accounts by fetching them through IVoipAccountSettingProxyService and
 * giving the array to the list view. The overrides supply reading all entities or one by id,
 * deleting, and opening the add dialog with null run parameters or the edit dialog with the
 * entity's id as text.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The VoIP accounts the program calls through.</summary>
    [ViewPresenter]
    public class VoipAccountSettingListViewPresenter : EntityListViewPresenter<IVoipAccountSettingListView, VoipAccountSetting>,
        IVoipAccountSettingListViewEvents
    {
        public VoipAccountSettingListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VoipSetting;

        private IVoipAccountSettingProxyService Service
        {
            // Goes through the inherited GetProxyService helper, whereas the edit presenter
            // resolves IServerProxy itself.
            get { return GetProxyService<IVoipAccountSettingProxyService>(); }
        }

        protected override IEnumerable<VoipAccountSetting> GetEntities()
        {
            return Service.GetAll();
        }

        protected override VoipAccountSetting GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(VoipAccountSetting[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(VoipAccountSetting entity)
        {
            Service.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new VoipAccountSettingAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit dialog gets the id as text, so id 7 becomes run parameters "7".
            return new VoipAccountSettingEditViewPresenter(Services, id.ToString());
        }
    }
}
