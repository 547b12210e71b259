/*
 * Extends the master-details events with one callback, OnTestCommand, for the extension screen.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IExtensionMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
}
