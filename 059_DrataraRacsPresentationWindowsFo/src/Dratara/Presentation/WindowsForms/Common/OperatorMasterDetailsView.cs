using Dratara.Application.Views.StandardView.Common;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>The operators' document: their list above the details of the focused one.</summary>
    public class OperatorMasterDetailsView : SecurityMasterDetailsView, IOperatorMasterDetailsView
    {
        public OperatorMasterDetailsView()
            : base(new OperatorListView(), new OperatorDetailsView())
        {
        }
    }
}
