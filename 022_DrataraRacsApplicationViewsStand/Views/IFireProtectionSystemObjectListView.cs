using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The list of one kind of a fire protection system's objects (inputs, outputs, zones) with the
    /// fire protection object each stands for.
    /// </summary>
    public interface IFireProtectionSystemObjectListView : IListView, IFireProtectionSystemObjectListViewLocalizableElements
    {
        new IFireProtectionSystemObjectListViewEvents EventsHandler { get; set; }
    }
}
