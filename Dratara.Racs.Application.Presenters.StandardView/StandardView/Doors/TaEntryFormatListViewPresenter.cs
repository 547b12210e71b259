/*
 * Lists all time-attendance entry formats for the entity-list base presenter, with no master
 * scope. GetEntities loads every format, FillControls passes them straight to the view and
 * DeleteEntity removes one through the format proxy service. GetCommandState hides the Add and
 * Edit commands and leaves every other command to the base. The add and edit presenters are
 * created directly with new, not through PresenterManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The time-attendance entry formats: delete.
    /// </summary>
    [ViewPresenter]
    public class TaEntryFormatListViewPresenter : EntityListViewPresenter<ITaEntryFormatListView, TaEntryFormat>, ITaEntryFormatListViewEvents
    {
        public TaEntryFormatListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.TaEntryFormat;

        /// <summary>No view adds or edits a format (their dialogs are left out): Add and Edit are not offered.</summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Add || command.CommandCode == CommandCodes.Edit ? CommandState.Hidden : base.GetCommandState(command);

        private ITaEntryFormatProxyService FormatService
        {
            get { return Services.GetService<IServerProxy>().GetService<ITaEntryFormatProxyService>(); }
        }

        protected override IEnumerable<TaEntryFormat> GetEntities()
        {
            // Every format, unfiltered.
            return FormatService.GetAll();
        }

        protected override TaEntryFormat GetEntity(int id)
        {
            return FormatService.GetById(id);
        }

        protected override void FillControls(TaEntryFormat[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(TaEntryFormat entity)
        {
            // Both boolean arguments of Delete are false, as in the other list presenters here.
            FormatService.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return new TaEntryFormatAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID text becomes the edit presenter's run parameters.
            return new TaEntryFormatEditViewPresenter(Services, id.ToString());
        }

        public void OnSelectionChanged()
        {
            // Forwards the view's selection event to the base, which handles it as a focused-row
            // change.
            OnSelectedRowChanged();
        }
    }
}
