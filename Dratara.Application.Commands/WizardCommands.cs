namespace Dratara.Application.Commands
{
    /// <summary>
    /// The wizards' navigation commands, under the codes the views compare them with (CommandCodes.EnableNext,
    /// EnableBack, EnableCancel).
    /// </summary>
    public enum WizardCommands : short
    {
        Next = CommandCodes.EnableNext,

        Prev = CommandCodes.EnableBack,

        Cancel = CommandCodes.EnableCancel
    }
}
