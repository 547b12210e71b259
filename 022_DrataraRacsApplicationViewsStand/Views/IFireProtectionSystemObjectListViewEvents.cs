using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What a list of a fire protection system's objects tells its presenter.
    /// </summary>
    public interface IFireProtectionSystemObjectListViewEvents : IListViewEvents
    {
    }
}
