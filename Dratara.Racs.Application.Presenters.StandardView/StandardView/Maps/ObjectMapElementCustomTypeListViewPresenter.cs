/*
 * Lists the custom map element types and lets the operator edit or delete them. The base list
 * presenter loads all types through GetEntities and passes them as an array to FillControls.
 * FillControls first gives the grid its named object types. Edits open
 * ObjectMapElementCustomTypeEditViewPresenter on the chosen id, and deletes go straight to the
 * custom type data service.
 */
using Dratara.Application.Commands;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The custom types of map elements, their object types named; the operator edits and deletes them (no file holds
    /// their add dialog).
    /// </summary>
    [ViewPresenter]
    public class ObjectMapElementCustomTypeListViewPresenter : EntityListViewPresenter<IObjectMapElementCustomTypeListView, ObjectMapElementCustomType>,
        IObjectMapElementCustomTypeListViewEvents
    {
        public ObjectMapElementCustomTypeListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ObjectMapElementCustomType;

        /// <summary>No dialog adds a custom type: Add is not offered.</summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Add ? CommandState.Hidden : base.GetCommandState(command);

        private IObjectMapElementCustomTypeProxyService CustomTypes => Services.Data<IObjectMapElementCustomTypeProxyService>();

        /// <summary>The kinds of object a map places, named.</summary>
        internal static IList<ListItem> ObjectTypes => ObjectMapElementsEditViewPresenter.PlacedKinds
            .Select(code => new ListItem { ID = code, Name = SystemObjectNames.GetSystemObjectName(code), Value = code.ToString() }).ToList();

        /// <summary>
        /// Loads every custom type on each fill, with no filter.
        /// </summary>
        protected override IEnumerable<ObjectMapElementCustomType> GetEntities() => CustomTypes.GetAll();

        protected override ObjectMapElementCustomType GetEntity(int id) => CustomTypes.GetById(id);

        protected override void FillControls(ObjectMapElementCustomType[] entities)
        {
            // The object type names go in before the rows, so each row's object type code has a
            // name to show.
            ListView.FillObjectTypeRepositoryItems(ObjectTypes);
            ListView.FillControls(entities);
        }

        /// <summary>
        /// Both flags are passed as false.
        /// </summary>
        protected override void DeleteEntity(ObjectMapElementCustomType entity) => CustomTypes.Delete(entity, false, false);

        /// <summary>
        /// Builds the edit presenter directly, with the id as its run parameter, rather than
        /// through the presenter manager.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new ObjectMapElementCustomTypeEditViewPresenter(Services, id.ToString());
    }
}
