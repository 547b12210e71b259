/*
 * Pairs the product list presenter with the product details presenter under one master-details
 * view. The two factory methods build the children, each with this presenter's services and run
 * parameters.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The products: their list and the details of the focused one.
    /// </summary>
    [ViewPresenter]
    public class ProductMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IProductMasterDetailsView>, IProductMasterDetailsViewEvents
    {
        public ProductMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Product;

        /// <summary>
        /// A new list presenter is created on each call; none is cached here.
        /// </summary>
        protected override IListViewPresenter CreateListViewPresenter() => new ProductListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new ProductDetailsViewPresenter(Services, ViewRunParameters);
    }
}
