/*
 * Adds a single OnTestCommand callback to the details view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IExtensionDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
