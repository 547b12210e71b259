/*
 * Adds a single OnTestCommand callback to the object map details events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView 
{
    public interface IObjectMapElementsDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
