/*
 * Defines the callbacks for the composite-command master-details screen, adding a test command to
 * the base master-details events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICompositeCommandMasterDetailsViewEvents : IMasterDetailsViewEvents
    {        
        void OnTestCommand();
    }
}
