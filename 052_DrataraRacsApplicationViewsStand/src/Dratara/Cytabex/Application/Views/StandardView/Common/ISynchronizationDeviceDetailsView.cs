/*
 * Minimal device details contract on the core IView, receiving the current ISynchronizationProcess
 * through one setter method.
 */
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISynchronizationDeviceDetailsView : IView
    {
        void SetCurrentProcess(ISynchronizationProcess process);
    }
}
