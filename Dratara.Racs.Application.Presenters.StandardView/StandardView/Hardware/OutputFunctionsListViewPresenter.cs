/*
 * Lists the objects that use one output with a function, as a tab of the outputs document.
 * GetEntities asks the server for the functions of OwnerId. FillControls fills the object-type
 * choices first and then the rows.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The objects that use the output (MasterDetailsViewParameters.Id, else the view's run parameters) with a function.</summary>
    [ViewPresenter]
    public class OutputFunctionsListViewPresenter : ObjectFunctionsListViewPresenter<IOutputFunctionsListView>, IOutputFunctionsListViewEvents
    {
        public OutputFunctionsListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Output;

        protected override IEnumerable<ObjectWithFunction> GetEntities()
        {
            // OwnerId comes from the base class and holds the output whose users are listed.
            return GetProxyService<IAccessControllerProxyService>().GetOutputFunctions(OwnerId);
        }

        protected override void FillControls(ObjectWithFunction[] objects)
        {
            // Object types are filled before the rows. ToList copies the array into the list type
            // that FillControls takes.
            ListView.FillObjectTypes(GetObjectTypes());
            ListView.FillControls(objects.ToList());
        }
    }
}
