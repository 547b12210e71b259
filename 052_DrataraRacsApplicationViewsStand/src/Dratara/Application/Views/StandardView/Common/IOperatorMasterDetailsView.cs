using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    /// <summary>
    /// The operators' document: their list above the details of the focused one.
    /// </summary>
    public interface IOperatorMasterDetailsView : IMasterDetailsView
    {
    }
}
