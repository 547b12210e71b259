/*
 * Defines the dialog shown for an optimistic concurrency conflict on a device object. It declares
 * its handler callbacks and one extra grid caption for the object type.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IDeviceObjectOptimisticConcurrencyViewEvents : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }

    public interface IDeviceObjectOptimisticConcurrencyView : Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IOptimisticConcurrencyViewLocalizableElements,
        IDeviceObjectOptimisticConcurrencyViewLocalizableElements
    {
        IDeviceObjectOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Arguments run originally loaded, currently edited, then stored. All three are
        /// DeviceObject, so a swapped order still compiles.
        /// </summary>
        void FillControls(Dratara.Domain.Common.Entities.DeviceObject orginal, Dratara.Domain.Common.Entities.DeviceObject current, Dratara.Domain.Common.Entities.DeviceObject stored);
    }

    public interface IDeviceObjectOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Readable as well as writable, unlike the set-only text slots on most other views here.
        /// </summary>
        string GridColumnTypeCaption { get; set; }
    }
}
