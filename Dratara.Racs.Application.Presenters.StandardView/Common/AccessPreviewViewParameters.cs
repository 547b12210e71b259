using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Shows the access of the object of that id.
    /// </summary>
    public class AccessPreviewViewParameters : MasterDetailsViewParameters
    {
        public AccessPreviewViewParameters(int id)
        {
            Id = id;
        }
    }
}
