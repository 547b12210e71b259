// The plainest working form of the policy step edit dialog, which no file holds (see PolicyPlainEditView).
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>An existing step.</summary>
    public class PolicyEditView : PolicyPlainEditView, IPolicyEditView
    {
        public new IPolicyEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IPolicyEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(Policy policy)
        {
            index.Value = System.Math.Max(index.Minimum, System.Math.Min(index.Maximum, policy.Index));
            Select(factorType, policy.FactorTypeID);
        }
    }
}
