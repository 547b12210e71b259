/*
 * Defines the dialog for adding a display, along with its handler callbacks and text slots. The
 * caller supplies the device objects to choose from, can preset values through SetDefaultValues
 * and a name through SetName, and reads back the entered name, optional device object ID and
 * description. The device object information panel is cleared or filled separately, and
 * OnDeviceObjectChanged is the callback tied to that selection.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;
    using System.Collections.Generic;

    public interface IDisplayAddViewEvents : Dratara.Application.Views.StandardView.Core.IAddViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
        void OnDeviceObjectChanged();
    }

    public interface IDisplayAddView : Dratara.Application.Views.StandardView.Core.IAddView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IAddViewLocalizableElements, IDisplayAddViewLocalizableElements
    {
        IDisplayAddViewEvents EventsHandler { get; set; }

        void FillControls(IList<DeviceObject> availableDeviceObjects);
        void SetDefaultValues(Display display);
        void SetName(string name);

        string DisplayName { get; }
        /// <summary>
        /// Nullable, so the lack of a chosen device object is reported as null.
        /// </summary>
        int? DeviceObjectID { get; }
        string Description { get; }

        /// <summary>
        /// Counterpart to FillDeviceObjectInformation, used when no device object is chosen.
        /// </summary>
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);


    }

    public interface IDisplayAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDeviceObjectInfo { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelType { set; }
        string LabelDeviceObject { set; }
        string LabelDescription { set; }
        string ComboBoxDeviceObjectNullText { set; }

        string GroupGeneralText { set; }
        string GroupDeviceObjectText { set; }

        string ClearButtonText { set; }
        /// <summary>
        /// The one slot with a getter here, so the text set for unknown values can be read back.
        /// </summary>
        string UnknownValueText { get; set; }

        string GridColumnDescriptionCaption { set; }
        string GridColumnDeviceCaption { set; }
        string GridColumnObjectTypeCaption { set; }
        string GridColumnRsAddressCaption { set; }
        string GridColumnCommentCaption { set; }
    }
}
