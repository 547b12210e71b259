/*
 * Shows a power supply on a details screen that has no input getters. FillControls displays the
 * entity, and the device object section is either cleared or filled from a DeviceObject. Besides
 * the usual labels, its localized texts include a null text and an unknown-value text.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPowerSupplyDetailsView : IDetailsView, IPowerSupplyDetailsViewLocalizableElements
    {
        IPowerSupplyDetailsViewEvents EventsHandler { get; set; }

        void FillControls(PowerSupply powerSupply);
        /// <summary>
        /// Works as the alternative to FillDeviceObjectInformation. The caller picks one of the two
        /// when setting the device object section.
        /// </summary>
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    }

    public interface IPowerSupplyDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IPowerSupplyDetailsViewLocalizableElements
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
        string LabelDeviceObjectNullText { set; }
        string UnknownValueText { set; }
    }
}
