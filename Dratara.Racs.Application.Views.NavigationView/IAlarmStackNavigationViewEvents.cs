/*
 * Events of the alarm stack navigation view; it adds no members.
 */
using Dratara.Application.Views.NavigationView.Core;

namespace Dratara.Racs.Application.Views.NavigationView
{
    public interface IAlarmStackNavigationViewEvents : INavigationViewEvents
    {
    }
}
