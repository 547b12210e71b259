/*
 * Concurrency dialog for custom field definitions, opened through the edit presenter's
 * CreateOptimisticConcurrencyViewPresenter. FillControls hands the original, current and stored
 * versions to the dialog. Overwrite writes the current version over the stored one through the
 * proxy service.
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
    /// <summary>
    /// The concurrency dialog of a custom field definition.
    /// </summary>
    [ViewPresenter]
    public class CustomFieldDefinitionOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<ICustomFieldDefinitionOptimisticConcurrencyView, CustomFieldDefinition>, ICustomFieldDefinitionOptimisticConcurrencyViewEvents
    {
        public CustomFieldDefinitionOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CustomFieldDefinition;

        protected override void FillControls(CustomFieldDefinition original, CustomFieldDefinition current, CustomFieldDefinition stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(CustomFieldDefinition stored, CustomFieldDefinition current)
        {
            // The stored version is passed as the update's original and clientWins as true, so the
            // operator's values are the ones sent.
            Services.GetService<IServerProxy>().GetService<ICustomFieldDefinitionProxyService>().Update(stored, current, true);
        }

    }
}
