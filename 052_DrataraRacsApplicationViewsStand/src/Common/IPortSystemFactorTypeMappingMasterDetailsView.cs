using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Master/details screen for the port system's factor type mappings (the view loader opens it; nothing names members of its own).
    /// </summary>
    public interface IPortSystemFactorTypeMappingMasterDetailsView : IMasterDetailsView
    {
    }
}
