using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Master/details screen for the RACS network devices (the view loader opens it; nothing names members of its own).
    /// </summary>
    public interface IRacsNetDeviceMasterDetailsView : IMasterDetailsView
    {
    }
}
