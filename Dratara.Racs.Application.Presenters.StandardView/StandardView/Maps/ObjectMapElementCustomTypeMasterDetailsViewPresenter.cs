/*
 * Combines the custom type list with the details of the focused type. The base master-details
 * presenter asks for the two child presenters and links them. Both are built directly with this
 * presenter's services and run parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The custom types of map elements, with the focused one's details.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapElementCustomTypeMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IObjectMapElementCustomTypeMasterDetailsView>,
        IObjectMapElementCustomTypeMasterDetailsViewEvents
    {
        public ObjectMapElementCustomTypeMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ObjectMapElementCustomType;

        /// <summary>
        /// The list presenter gets the same run parameters as this presenter.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new ObjectMapElementCustomTypeListViewPresenter(Services, ViewRunParameters);

        /// <summary>
        /// The details presenter also gets the same run parameters.
        /// </summary>
        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new ObjectMapElementCustomTypeDetailsViewPresenter(Services, ViewRunParameters);
    }
}
