/*
 * Adds a test command to the shared master-details view events of the virtual controller server
 * screen.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
}
