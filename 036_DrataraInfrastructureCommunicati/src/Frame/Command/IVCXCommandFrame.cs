/*
 * What VCXClient.SendCommand reads from a command: its direction, remote path, upload payload, and
 * whether to report download progress.
 */
using Dratara.Infrastructure.Communication.VCX.Frame.Command.Enumerations;

namespace Dratara.Infrastructure.Communication.VCX.Frame.Command
{
    public interface IVCXCommandFrame
    {
        VCXCommand Command { get; }
        VCXCommandDirection CommandDirection { get; }
        bool ShowProgress { get; }
        byte[] Payload { get; }
        string Path { get; }
    }
}
