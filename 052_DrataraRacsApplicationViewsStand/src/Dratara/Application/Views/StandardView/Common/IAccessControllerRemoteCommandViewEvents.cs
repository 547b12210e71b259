using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessControllerRemoteCommandViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        /// <summary>
        /// Raised when another function is chosen: the parameters it takes change.
        /// </summary>
        void OnFunctionChanged();

        void OnUseAsDefaultClicked();

        void OnClearAsDefaultClicked();

        void OnOneOfSettingsThatInfluenceDefaultCommandChanged();
    }
}
