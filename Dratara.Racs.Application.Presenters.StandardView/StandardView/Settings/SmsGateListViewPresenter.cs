/*
 * Lists the SMS gateways for the list pane. Rows come from the SMS gate proxy service's GetAll,
 * and a single row is re-read with GetById. Deletion goes through the same service, and add and
 * edit open the SMS gate dialogs. The base list presenter calls these overrides; this class
 * supplies the data source and the dialogs.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The SMS gateways the program sends text messages through.</summary>
    [ViewPresenter]
    public class SmsGateListViewPresenter : EntityListViewPresenter<ISmsGateListView, SmsGate>, ISmsGateListViewEvents
    {
        public SmsGateListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmsGate;

        /// <summary>
        /// Resolved anew from the server proxy on every read, so each call below makes its own
        /// look-up and nothing is cached here.
        /// </summary>
        private IRacsSmsGateProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IRacsSmsGateProxyService>(); }
        }

        protected override IEnumerable<SmsGate> GetEntities()
        {
            return Service.GetAll();
        }

        protected override SmsGate GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(SmsGate[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(SmsGate entity)
        {
            Service.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new SmsGateAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id reaches the edit dialog as its run-parameter string, e.g. id 12 becomes "12";
            // the add dialog above gets null instead.
            return new SmsGateEditViewPresenter(Services, id.ToString());
        }
    }
}
