/*
 * Describes a selector of objects for each login step. FillObjects loads named entities, all
 * preselected when selectAll is true, and SelectedObjectsIdentifiers returns the ids that were
 * chosen.
 */
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILoginStepsSelector : ILoginStepsSelectorLocalizableElements
    {
        int[] SelectedObjectsIdentifiers
        {
            get;
        }

        void ClearSelectedObjectsText(int step);

        void FillObjects(IList<NamedEntityBase> objects, bool selectAll = false);
    }
}
