namespace Dratara.Application.Services.Colors
{
    /// <summary>
    /// The colours of the system's objects, states and enumeration values (the views read it through
    /// their services cache).
    /// </summary>
    public interface ISystemColorService
    {
    }
}
