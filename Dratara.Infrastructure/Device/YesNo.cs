namespace Dratara.Infrastructure.Device
{
    /// <summary>
    /// A device yes/no setting, written to the device as 0 or 1.
    /// </summary>
    public enum YesNo
    {
        No = 0,
        Yes = 1
    }
}
