/*
 * Edits an existing product. GetEntity loads the record by id, and FillControls puts it in the
 * dialog. ReadControls copies the four edited fields back onto a record, and UpdateEntity sends
 * the original and modified records, with the clientWins flag, to the product proxy's Update.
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
    /// <summary>Edits a product: its name, code, unit price and description.</summary>
    [ViewPresenter]
    public class ProductEditViewPresenter : EntityEditViewPresenter<IProductEditView, Product>, IProductEditViewEvents
    {
        public ProductEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Product;

        private IProductProxyService Service
        {
            get { return Services.GetService<IServerProxy>().GetService<IProductProxyService>(); }
        }

        protected override Product GetEntity(int id)
        {
            return Service.GetById(id);
        }

        protected override void FillControls(Product entity)
        {
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(Product entity)
        {
            // Writes onto the entity passed in rather than onto a copy, and leaves every other
            // member as it was loaded.
            entity.Name = DialogView.ObjectName;
            entity.Code = DialogView.Code;
            entity.UnitPrice = DialogView.UnitPrice;
            entity.Description = DialogView.Description;
        }

        protected override void UpdateEntity(Product original, Product modified, bool clientWins)
        {
            // clientWins is passed on unchanged; this presenter never sets it itself.
            Service.Update(original, modified, clientWins);
        }
    }
}
