/*
 * Lists the products and supplies the base list presenter with its data and dialog steps: reading
 * all products or one by id, filling the list view, deleting, and creating the add and edit
 * dialogs. All data calls go through the product proxy, which is looked up from the server proxy
 * on every access.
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
    /// <summary>The products sold at the point-of-sale terminals.</summary>
    [ViewPresenter]
    public class ProductListViewPresenter : EntityListViewPresenter<IProductListView, Product>, IProductListViewEvents
    {
        public ProductListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Product;

        private IProductProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IProductProxyService>(); }
        }

        protected override IEnumerable<Product> GetEntities()
        {
            return Service.GetAll();
        }

        protected override Product GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(Product[] entities)
        {
            ListView.FillControls(entities);
        }

        protected override void DeleteEntity(Product entity)
        {
            // Both boolean arguments are always false from this list.
            Service.Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            // The add dialog gets null run parameters.
            return new ProductAddViewPresenter(Services, null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The id reaches the edit dialog as its run parameters text; for example, 42 becomes
            // "42".
            return new ProductEditViewPresenter(Services, id.ToString());
        }
    }
}
