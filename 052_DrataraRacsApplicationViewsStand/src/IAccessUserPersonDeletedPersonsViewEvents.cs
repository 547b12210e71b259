/*
 * Assign view callbacks for deleted persons: permanent deletion, restore, and a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserPersonDeletedPersonsViewEvents : IAssignViewEvents
    {
        void OnDeletePermanentlyCommand();
        void OnRestoreCommand();
        void OnTestCommand();
    }
}
