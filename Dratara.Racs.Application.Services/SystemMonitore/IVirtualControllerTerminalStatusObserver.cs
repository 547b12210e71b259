namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Told each change of a virtual terminal's online state.
    /// </summary>
    public interface IVirtualControllerTerminalStatusObserver
    {
        void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus);
    }
}
