/*
 * Tells VCXClient.SendCommand whether to download the command's file or upload its payload.
 */
namespace Dratara.Infrastructure.Communication.VCX.Frame.Command.Enumerations
{
    public enum VCXCommandDirection
    {
        RETRIEVE,
        STORE
    }
}
