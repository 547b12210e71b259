namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A controller in the firmware update list: whether it is to be updated, where it is, its
    /// firmware and how its update goes.
    /// </summary>
    public class ControllerUpdateFirmwareViewData
    {
        public enum ControllerUpdateFirmwareStatus
        {
            Unknown,
            Disabled,
            InProgress,
            Success,
            Failure
        }

        public int ControllerID { get; set; }

        public bool Enable { get; set; }

        public string ControllerName { get; set; }

        public string VirtualControllerServerName { get; set; }

        public string ControllerAddress { get; set; }

        public string FirmwareRevision { get; set; }

        public ControllerUpdateFirmwareStatus Status { get; set; }

        public string StatusDescription { get; set; }

        /// <summary>A controller whose update is disabled can't be checked for it.</summary>
        public bool IsDeviceEnable
        {
            get { return Status != ControllerUpdateFirmwareStatus.Disabled; }
        }
    }
}
