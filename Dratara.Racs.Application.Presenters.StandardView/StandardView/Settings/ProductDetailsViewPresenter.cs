/*
 * Shows one product in the details pane. GetEntity loads it by id through the product proxy, which
 * is fetched from the server proxy on each call, and FillControls passes it to the details view as
 * is.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The details of the focused product.</summary>
    [ViewPresenter]
    public class ProductDetailsViewPresenter : EntityDetailsViewPresenter<IProductDetailsView, Product>, IProductDetailsViewEvents
    {
        public ProductDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Product;

        protected override Product GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IProductProxyService>().GetById(id);
        }

        /// <summary>
        /// Nothing is converted here; the details view decides what is shown.
        /// </summary>
        protected override void FillControls(Product entity)
        {
            DetailsView.FillControls(entity);
        }
    }
}
