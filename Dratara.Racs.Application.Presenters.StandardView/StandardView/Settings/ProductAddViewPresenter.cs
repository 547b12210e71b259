/*
 * Runs the add-product dialog. FillView shows the defaults of a freshly built Product. ReadEntity
 * builds a new Product from the name, code, unit price and description entered. InsertEntity
 * passes it to the product proxy's Insert and returns that call's integer result.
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
    /// <summary>Adds a product.</summary>
    [ViewPresenter]
    public class ProductAddViewPresenter : EntityAddViewPresenter<IProductAddView, Product>, IProductAddViewEvents
    {
        public ProductAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Product;

        protected override bool FillView()
        {
            DialogView.SetDefaultValues(new Product());
            return true;
        }

        protected override Product ReadEntity()
        {
            // Only these four fields come from the dialog; every other Product member keeps its
            // constructor default.
            return new Product { Name = DialogView.ObjectName, Code = DialogView.Code, UnitPrice = DialogView.UnitPrice, Description = DialogView.Description };
        }

        protected override int InsertEntity(Product entity)
        {
            return Services.GetService<IServerProxy>().GetService<IProductProxyService>().Insert(entity);
        }
    }
}
