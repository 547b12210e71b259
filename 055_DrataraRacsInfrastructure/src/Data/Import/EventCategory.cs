namespace Dratara.Racs.Infrastructure.Data.Import
{
    /// <summary>
    /// The asset import's object code in the operator activity log (the assets' type code).
    /// </summary>
    public enum EventCategory : short
    {
        Engine = 1028
    }
}
