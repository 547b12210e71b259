namespace Dratara.Racs.Commands
{
    /// <summary>
    /// The codes of the person group folder's commands, as its node presenter gets them from the command manager and
    /// the access configuration tree's menu compares them (the wizard that creates a person online).
    /// </summary>
    public enum AccessUserPersonOfAccessUserPersonGroup : short
    {
        ShowOnlineWizardToCreate = 7391
    }
}
