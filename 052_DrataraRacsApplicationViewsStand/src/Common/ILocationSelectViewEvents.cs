/*
 * Adds OnObjectTypeChanged to IAddViewEvents, so a new type choice can refill the instance list.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILocationSelectViewEvents : IAddViewEvents
    {
        void OnObjectTypeChanged();
    }
}
