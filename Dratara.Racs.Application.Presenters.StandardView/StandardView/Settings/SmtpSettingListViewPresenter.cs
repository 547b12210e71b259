/*
 * Lists the SMTP servers. The base list presenter gets the rows through GetAll, re-reads one with
 * GetById and deletes through the SMTP setting proxy service. For new and changed entries it opens
 * SmtpSettingAddViewPresenter or SmtpSettingEditViewPresenter.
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
    /// <summary>The SMTP servers the program sends mail through.</summary>
    [ViewPresenter]
    public class SmtpSettingListViewPresenter : EntityListViewPresenter<ISmtpSettingListView, SmtpSetting>, ISmtpSettingListViewEvents
    {
        public SmtpSettingListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.SmtpSettings;

        /// <summary>
        /// Looked up from the server proxy on each read; nothing is cached between calls.
        /// </summary>
        private IRacsSmtpSettingProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IRacsSmtpSettingProxyService>(); }
        }

        protected override IEnumerable<SmtpSetting> GetEntities()
        {
            return Service.GetAll();
        }

        protected override SmtpSetting GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(SmtpSetting[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(SmtpSetting entity)
        {
            Service.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add dialog gets null run parameters.
            return new SmtpSettingAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit dialog receives the id as text in its run parameters, e.g. 5 becomes "5".
            return new SmtpSettingEditViewPresenter(Services, id.ToString());
        }
    }
}
