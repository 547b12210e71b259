using Dratara.Application.Views.NavigationView.Core;

namespace Dratara.Racs.Application.Views.NavigationView
{
    /// <summary>
    /// The alarm stack: one panel list per alarm source.
    /// </summary>
    public interface IAlarmStackNavigationView : INavigationView
    {
    }
}
