using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneInputAddViewEvents
    /// </summary>
    public interface IAccessZoneInputAddViewEvents : IAddViewEvents
    {
        /// <summary>
        /// Called when [test command].
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Called when [input changed].
        /// </summary>
        void OnInputChanged();

        /// <summary>
        /// Called when [function changed].
        /// </summary>
        void OnFunctionChanged();

        /// <summary>
        /// Called when [show input add view].
        /// </summary>
        void OnShowInputAddView();

        /// <summary>
        /// Called when [show input edit view].
        /// </summary>
        void OnShowInputEditView();

    }
}
