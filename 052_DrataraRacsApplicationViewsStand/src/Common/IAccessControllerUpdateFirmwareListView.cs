/*
 * Declares a dialog that sends firmware to several access controllers. FillData loads the rows and
 * RefreshListData takes a whole list again, while UpdateData passes in a single
 * ControllerUpdateFirmwareViewData row. FilePath reads the chosen firmware file. A
 * ValidationResult for that file is shown with ShowFirmwareFileValidationError and removed with
 * ClearFirmwareFileValidationError. The events interface covers sending, cancelling, and selecting
 * or unselecting all rows.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerUpdateFirmwareListView : IDialog, IAccessControllerUpdateFirmwareViewLocalizableElements
    {
        IAccessControllerUpdateFirmwareListViewEvents EventsHandler { get; set; }

        void FillData(IList<ControllerUpdateFirmwareViewData> controllerUpdateFirmwareViewData);
        void RefreshListData(IList<ControllerUpdateFirmwareViewData> controllerUpdateFirmwareViewData);
        /// <summary>
        /// Getter only: the dialog holds the path the user chose and exposes it as a string.
        /// </summary>
        string FilePath { get; }
        void UpdateData(ControllerUpdateFirmwareViewData viewData);
        void ShowFirmwareFileValidationError(ValidationResult validationResult);
        void ClearFirmwareFileValidationError();
    }

    /// <summary>
    /// Derives from the dialog events rather than any list-view events, so its only callbacks are
    /// these four plus the dialog base.
    /// </summary>
    public interface IAccessControllerUpdateFirmwareListViewEvents : IDialogEvents
    {
        void OnSendFirmwareCommand();
        void OnCancelCommand();
        void OnSelectAllCommand();
        void OnUnselectAllCommand();

    }

    /// <summary>
    /// All captions here are write-only; the four grid column captions name, address, firmware
    /// revision and status.
    /// </summary>
    public interface IAccessControllerUpdateFirmwareViewLocalizableElements
    {
        string GridColumnAccessControllerNameCaption { set; }
        string GridColumnAccessControllerAddressCaption { set; }
        string GridColumnAccessControllerFirmwareRevisionCaption { set; }
        string GridColumnAccessControllerStatusCaption { set; }
        string GroupUpdateFile { set; }
        string GroupControllers { set; }
        string ButtonSendFirmwareText { set; }
        string ButtonCloseText { set; }
        string ButtonSelectAllText { set; }
        string ButtonUnselectAllText { set; }
        string LabelSelectFile { set; }
    }
}
