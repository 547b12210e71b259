/*
 * Special event list handler, adding only OnTestCommand to the list events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISpecialEventListViewEvents : IListViewEvents
    {
        void OnTestCommand();

    }
}
