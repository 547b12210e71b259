namespace Dratara.Application.Commands
{
    /// <summary>
    /// The standard commands under the names some views compare with (the codes CommandCodes gives them).
    /// </summary>
    public enum CommonStandardCommandCodes : short
    {
        Save = CommandCodes.Save
    }
}
