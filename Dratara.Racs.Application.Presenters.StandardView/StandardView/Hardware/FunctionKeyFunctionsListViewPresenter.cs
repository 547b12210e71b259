/*
 * Lists the objects that use one function key with a function, for a tab of the function keys
 * document. GetEntities asks the access controller proxy service for that key's uses by OwnerId,
 * and FillControls gives the view the object type lookup before the rows.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The objects that use the function key (MasterDetailsViewParameters.Id, else the view's run parameters) with a function.</summary>
    [ViewPresenter]
    public class FunctionKeyFunctionsListViewPresenter : ObjectFunctionsListViewPresenter<IFunctionKeyFunctionsListView>, IFunctionKeyFunctionsListViewEvents
    {
        public FunctionKeyFunctionsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.FunctionKey;

        protected override IEnumerable<ObjectWithFunction> GetEntities()
        {
            // OwnerId picks the function key, and the rows come straight from the server call with
            // no filtering here.
            return GetProxyService<IAccessControllerProxyService>().GetFunctionKeyFunctions(OwnerId);
        }

        protected override void FillControls(ObjectWithFunction[] objects)
        {
            // Object types go in first so the view has them when it fills the rows. The array is
            // copied into a list for the view.
            ListView.FillObjectTypes(GetObjectTypes());
            ListView.FillControls(objects.ToList());
        }
    }
}
