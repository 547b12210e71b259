namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The codes of the function commands a list view takes: an output's test command is the test command's code (1).
    /// </summary>
    public enum RacsFunctionRights : short
    {
        OutTestCommand = 1
    }
}
