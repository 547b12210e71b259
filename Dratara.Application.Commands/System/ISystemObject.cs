namespace Dratara.Application.Commands.System
{
    /// <summary>
    /// An object of the system that has a code; command permissions are granted per system object
    /// code and command code.
    /// </summary>
    public interface ISystemObject
    {
        short SystemObjectCode { get; }
    }
}
