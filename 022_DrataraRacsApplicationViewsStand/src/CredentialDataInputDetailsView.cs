/*
 * Defines the read-only details view for a credential data input, along with its callback contract
 * and text slots. FillControls shows one entity. The device object panel has its own clear and
 * fill calls, so it can be reset apart from the rest of the view. This interface declares no
 * getters for entered values.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ICredentialDataInputDetailsView : Dratara.Application.Views.StandardView.Core.IDetailsView, Dratara.Application.Views.Core.IView, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.StandardView.Core.IDetailsViewLocalizableElements, ICredentialDataInputDetailsViewLocalizableElements
    {
        ICredentialDataInputDetailsViewEvents EventsHandler { get; set; }

        void FillControls(Dratara.Racs.Domain.MainModule.Entities.CredentialDataInput credentialDataInput);

        /// <summary>
        /// Counterpart to FillDeviceObjectInformation, used when there is no device object to show.
        /// </summary>
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(Dratara.Domain.Common.Entities.DeviceObject deviceObject);
    }
    public interface ICredentialDataInputDetailsViewEvents : Dratara.Application.Views.StandardView.Core.IDetailsViewEvents, Dratara.Application.Views.Core.IViewEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
    }
    public interface ICredentialDataInputDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDeviceObject { set; }
        string LabelDeviceObjectsInfo { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelVersion { set; }
        string LabelFirmware { set; }
        string LabelDescription { set; }

        /// <summary>
        /// Readable as well as writable, unlike the other text slots in this interface.
        /// </summary>
        string UnknownValueText { get; set; }
        string GroupGeneralText { set; }
        string GroupDeviceTerminalText { set; }
    }
}
