namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// How a time-attendance entry format writes card numbers ("X" or "D" in its card number
    /// format); the numbers are the values of the format screen's list.
    /// </summary>
    public enum CardNumberFormat
    {
        Hexadecimal = 0,
        Decimal = 1,
    }
}
