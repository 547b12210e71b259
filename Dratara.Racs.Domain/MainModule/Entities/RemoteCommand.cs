/*
 * Remote commands for output activation and deactivation delays and recognition assist.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RemoteCommand
    {
        OutputActivationDelayOn,
        OutputDeactivationDelayOn,
        TaRecognitionAssistOn,
    }
}
