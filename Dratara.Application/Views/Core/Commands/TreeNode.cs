namespace Dratara.Application.Views.Core.Commands
{
    /// <summary>The codes of the tree views' common TreeNode commands, as the node presenters bind them.</summary>
    public static class TreeNode
    {
        public static class Delete
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Delete;
        }
        public static class Refresh
        {
            public const short CommandCode = 7445;
        }
    }
}
