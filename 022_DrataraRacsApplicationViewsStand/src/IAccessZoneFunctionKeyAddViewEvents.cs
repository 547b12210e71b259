using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneFunctionKeyAddViewEvents
    /// </summary>
    public interface IAccessZoneFunctionKeyAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Called when [function key changed].
        /// </summary>
        void OnFunctionKeyChanged();

        /// <summary>
        /// Called when [function changed].
        /// </summary>
        void OnFunctionChanged();

        /// <summary>
        /// Called when [show function key add view].
        /// </summary>
        void OnShowFunctionKeyAddView();

        /// <summary>
        /// Called when [show function key edit view].
        /// </summary>
        void OnShowFunctionKeyEditView();
    }
}
