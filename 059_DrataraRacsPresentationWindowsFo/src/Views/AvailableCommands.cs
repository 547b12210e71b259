namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The commands whose state the RACS device list sets, under the codes its twin, the RacsNet device list, compares
    /// them with.
    /// </summary>
    public enum AvailableCommands : short
    {
        Add = 1,
        PrintPreview = 7,
        InitializeDevice = 1065,
        ReplaceDevice = 2148,
        ShowDeviceStatus = 2158,
    }
}
