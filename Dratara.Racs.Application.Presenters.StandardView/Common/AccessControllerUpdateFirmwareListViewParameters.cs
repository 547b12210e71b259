namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Which controllers the firmware update lists: those the kind and id of object give, or all.
    /// </summary>
    public class AccessControllerUpdateFirmwareListViewParameters
    {
        public AccessControllerUpdateFirmwareListViewParameterType ParametersType { get; set; }

        public short ObjectType { get; set; }

        public int ObjectId { get; set; }
    }
}
