/*
 * Events of the add-controller view: a test command and a request to open controller discovery.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnShowControllersDiscoveryViewCommand();
    }
}
