namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The order of the camera devices' list columns.
    /// </summary>
    public enum CctvDeviceListGridColumnsIndex
    {
        ID = 0,
        NAME = 1,
        PROVIDER = 2,
        ADDRESS = 3,
        PORT = 4,
        DESCRIPTION = 5
    }
}
