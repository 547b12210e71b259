/*
 * Defines the screen for creating a power supply. The view reports the typed name, the description
 * and the chosen device object through get-only properties, and takes entity data through its fill
 * and set methods. User actions go to whatever object is assigned to EventsHandler. The
 * localizable-elements interface has only set-only strings, so captions can be pushed into the
 * view but never read back from it.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPowerSupplyAddView : IAddView, IPowerSupplyAddViewLocalizableElements
    {
        /// <summary>
        /// Typed as the power supply add events interface, so the handler must supply
        /// OnTestCommand, OnDeviceObjectChanged and every inherited add-view callback.
        /// </summary>
        IPowerSupplyAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(PowerSupply powerSupply);
        void SetName(string name);
        void FillControls(PowerSupply powerSupply, IList<DeviceObject> availableDeviceObjects);
        string PowerSupplyName { get; }
        string Description { get; }
        /// <summary>
        /// Nullable, so a caller must handle a missing value before using it to look up a device
        /// object.
        /// </summary>
        int? DeviceObjectID { get; }
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }

    public interface IPowerSupplyAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnDeviceObjectChanged();
    }

    public interface IPowerSupplyAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelDeviceObjectInfo { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelType { set; }
        string LabelDeviceObject { set; }
        string GroupGeneralText { set; }
        string GroupDeviceObjectText { set; }
        string ComboBoxDeviceObjectClearButtonText { set; }
        string ComboBoxDeviceObjectNullText { set; }
        string GridColumnDescriptionCaption { set; }
        string GridColumnDeviceCaption { set; }
        string GridColumnObjectTypeCaption { set; }
        string GridColumnRsAddressCaption { set; }
        string GridColumnCommentCaption { set; }
    }
}
