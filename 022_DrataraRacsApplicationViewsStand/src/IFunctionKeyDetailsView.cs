/*
 * Declares the read-only details form for one function key and its localizable labels.
 * FillControls receives the whole FunctionKey entity and FillPressTypes supplies the press type
 * list. The device object panel is filled or cleared separately through the remaining two methods.
 * Unlike the add and edit views, this view has no properties for reading entered values.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFunctionKeyDetailsView : IDetailsView, IFunctionKeyDetailsViewLocalizableElements
    {
        IFunctionKeyDetailsViewEvents EventsHandler { get; set; }
        void FillControls(FunctionKey functionKey);
        void FillPressTypes(IList<ListItem> pressTypes);
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }

    /// <summary>
    /// Labels, group headers and null texts for the details form; UnknownValueText is the one
    /// member that can be read as well as written.
    /// </summary>
    public interface IFunctionKeyDetailsViewLocalizableElements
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
        string LabelFunctionKeyCode { set; }
        string LabelFunctionKeyCodeNullText { set; }
        string LabelDeviceObjectNullText { set; }
        string LabelActivityScheduel { set; }
        string LabelBelongsTo { set; }
        string LabelMultifunction { set; }
        string LabelFunctionLimit { set; }
        string LabelPressType { set; }
        string LabelRegisterEventOnUsed { set; }
        string LabelUsedEventCode { set; }
        string UnknownValueText { get; set; }
        string UsedEventCodeNullText { set; }
        string GroupGeneralText { set; }
        string GroupAdditionalSettingsText { set; }
        string GroupDeviceObjectText { set; }
        string GroupEventLogText { set; }
    }
}
