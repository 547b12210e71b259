namespace Dratara.Application.Views.Core.Commands
{
    /// <summary>The codes of the tree views' common Tree commands, as the node presenters bind them.</summary>
    public static class Tree
    {
        public static class Open
        {
            public const short CommandCode = Dratara.Application.Commands.CommandCodes.Open;
        }
    }
}
