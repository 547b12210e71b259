namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The functions that open doors, by their function codes. No file of the tree numbers them: the codes are free ones.
    /// </summary>
    public enum DoorFunction
    {
        Open = 9001,
        EmergencyOpen = 9002
    }
}
