namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// How a time-attendance entry format pads the time-attendance number: with zeros ("Dn"),
    /// aligned right ("{0,n}") or left ("{0,-n}"); the numbers are the values of the format
    /// screen's list.
    /// </summary>
    public enum TaEntryFormatTaNumberPaddingMode
    {
        None = 0,
        Right = 1,
        Left = 2,
    }
}
