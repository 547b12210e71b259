/*
 * Change notifications of the logging-options edit dialog, on top of the standard edit events.
 * Each of the five groups raises one event for its action type, one for its action and one for its
 * object, fifteen in all.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointLoggingOptionsEditViewEvents : IEditViewEvents
    {
        /// <summary>
        /// The events are ordered by kind (action type, then action, then object) and, within each
        /// kind, by group.
        /// </summary>
        void OnShortCardReadControlActionTypeChanged();

        void OnExtendedCardReadControlActionTypeChanged();

        void OnDoubleUseOfCredentialControlActionTypeChanged();

        void OnCardInsertedControlActionTypeChanged();

        void OnCardRemovedControlActionTypeChanged();

        void OnShortCardReadControlActionChanged();

        void OnExtendedCardReadControlActionChanged();

        void OnDoubleUseOfCredentialControlActionChanged();

        void OnCardInsertedControlActionChanged();

        void OnCardRemovedControlActionChanged();

        void OnShortCardReadObjectChanged();

        void OnExtendedCardReadObjectChanged();

        void OnDoubleUseOfCredentialObjectChanged();

        void OnCardInsertedObjectChanged();

        void OnCardRemovedObjectChanged();
    }
}
