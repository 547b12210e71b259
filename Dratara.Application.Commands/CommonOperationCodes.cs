namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the operations common to the tree nodes that have no item of their own in a node's menu
    /// (the organization tree lets them pass). No file numbers them: free codes.
    /// </summary>
    public enum CommonOperationCodes : short
    {
        RefreshCommand = 7300,
        RenameCommand = 7301,
        RestoreCommand = 7302,
        RestoreNestedCommand = 7303
    }
}
