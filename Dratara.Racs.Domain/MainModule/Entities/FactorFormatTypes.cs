namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// What the values of an authentication factor type are (its Type; 0 is a type not set, a format not chosen).
    /// </summary>
    public enum FactorFormatTypes : short
    {
        CardNumber = 1,

        Pin,

        Fingerprint,
    }
}
