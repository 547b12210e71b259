using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneFunctionKeyListViewEvents
    /// </summary>
    public interface IAccessZoneFunctionKeyListViewEvents : IListViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();
    }
}
