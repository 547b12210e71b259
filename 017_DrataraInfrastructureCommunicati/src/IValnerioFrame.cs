/*
 * Shared by both frame classes and exposes the encoded bytes each one builds.
 */
namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication
{
    public interface IValnerioFrame
    {
        byte[] FrameBytes { get; }
    }
}
