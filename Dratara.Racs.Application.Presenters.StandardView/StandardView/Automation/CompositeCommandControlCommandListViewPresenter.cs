/*
 * Lists the control command steps of the composite command in MasterId. Commands 2013–2015 map to
 * add, edit and delete. Reads and deletes go through the composite command proxy service. The edit
 * dialog gets the row ID as a string, and the add dialog gets null.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The control commands a composite command (the view's ID) runs.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandControlCommandListViewPresenter
        : EntityListViewPresenter<ICompositeCommandControlCommandListView, CompositeCommandControlCommand>,
          ICompositeCommandControlCommandListViewEvents
    {
        public CompositeCommandControlCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// Command codes 2013, 2014 and 2015 drive add, edit and delete.
        /// </summary>
        protected override short AddCommandCode => 2013;

        protected override short EditCommandCode => 2014;

        protected override short DeleteCommandCode => 2015;

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override IEnumerable<CompositeCommandControlCommand> GetEntities()
        {
            // MasterId is passed as is. Unlike the automation point list, 0 is not treated as
            // "all".
            return this.DataService<ICompositeCommandProxyService>().GetControlCommands(MasterId);
        }

        protected override CompositeCommandControlCommand GetEntity(int id)
        {
            return this.DataService<ICompositeCommandProxyService>().GetControlCommandById(id);
        }

        protected override void DeleteEntity(CompositeCommandControlCommand entity)
        {
            // The row is removed by its own ID alone; the owner is not passed.
            this.DataService<ICompositeCommandProxyService>().RemoveControlCommand(entity.ID);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<ICompositeCommandControlCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The ID is passed as its string form, which the edit dialog uses to load the row.
            return PresenterManager.CreatePresenterInstance<ICompositeCommandControlCommandEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(CompositeCommandControlCommand[] entities)
        {
            // No lookups are filled, only the rows.
            ListView.FillControls(entities);
        }
    }
}
