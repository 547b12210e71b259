namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum BaseDevice
    {
        State,
        States,
        InReader,
        OutOfReader,
        Physical,
        Virtual,
    }
}
