/*
 * Describes the screen for editing an existing power supply and follows the add view's shape.
 * FillControls loads the entity together with the device objects to choose from, and the name,
 * description and selected device object are read back through get-only properties. Unlike the add
 * view, it has no SetDefaultValues but adds MatchViewHeightToDefaultValueEditMode, and its handler
 * type extends the edit view events.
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
    public interface IPowerSupplyEditView : IEditView, IPowerSupplyEditViewLocalizableElements
    {
        IPowerSupplyEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Receives the available device objects with the entity, so the current record and its
        /// choices are set in one call.
        /// </summary>
        void FillControls(PowerSupply powerSupply, IList<DeviceObject> availableDeviceObjects);
        void SetName(string name);
        void MatchViewHeightToDefaultValueEditMode();
        string PowerSupplyName { get; }
        string Description { get; }
        /// <summary>
        /// Nullable, so callers must handle a missing value before looking up a device object with
        /// it.
        /// </summary>
        int? DeviceObjectID { get; }
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }

    public interface IPowerSupplyEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnDeviceObjectChanged();
    }

    public interface IPowerSupplyEditViewLocalizableElements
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
