/*
 * Commands a license dialog sends its handler: test and load license file, on top of inherited
 * edit and dialog events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessControllerSetLicenseViewEvents : IEditViewEvents, IDialogEvents
    {
        void OnTestCommand();

        void OnLoadLicenseFileCommand();
    }
}
