namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's command code of the authentication policy import.
    /// </summary>
    public enum DbOperatorActivityModuleNumber : short
    {
        DoorsignalInstructionsSetup = 104
    }
}
