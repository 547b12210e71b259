/*
 * Adds an SMS gate test command to the base list-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISmsGateListViewEvents : IListViewEvents
    {
        #region  Test SMS gate
        void OnTestCommand();
        #endregion
    }
}
