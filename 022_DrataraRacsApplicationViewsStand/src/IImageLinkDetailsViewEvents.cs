/*
 * Adds only OnTestCommand to the base details-view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }
}
