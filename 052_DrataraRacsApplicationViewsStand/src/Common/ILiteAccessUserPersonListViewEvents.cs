/*
 * Adds the list's own commands, namely permanent deletion, synchronization, showing users'
 * locations and providing factor data, to IListViewEvents.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnDeletePermanentlyCommand();
        void OnSynchronizeCommand();
        void OnShowUsersLocationCommand();
        void OnProvideFactorData();
    }
}
