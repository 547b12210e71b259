namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The kinds of a tree node's parent under the name some tree presenters give them (the numbers
    /// of SystemObjectAbbreviations, which the other nodes set).
    /// </summary>
    public enum TreeViewNodeType : short
    {
        Organization = SystemObjectAbbreviations.Organization
    }
}
