using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the entry wizard on its entry type page, for the access controller of that id.
    /// </summary>
    public class EntryCreateWizardViewParameters : BaseViewParameters
    {
        public EntryCreateWizardViewParameters(int accessControllerId)
        {
            AccessControllerId = accessControllerId;
        }

        public int AccessControllerId { get; }
    }
}
