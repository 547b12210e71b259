/*
 * List view for fire protection outputs that joins the shared object-list contract with output
 * captions. It takes the outputs as a list and, unlike the input list, no zone list.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemOutputListView : IFireProtectionSystemObjectListView, IFireProtectionSystemOutputListViewLocalizableElements
    {
        void FillControls(IList<FireProtectionSystemOutput> outputs);
    }
}
