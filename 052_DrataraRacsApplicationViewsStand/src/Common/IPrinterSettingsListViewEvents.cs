/*
 * Adds a print test command to the base list-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IPrinterSettingsListViewEvents : IListViewEvents
    {
        #region Print test
        void OnTestCommand();
        #endregion
    }
}
