namespace Dratara.Application.Views.Core.Commands
{
    /// <summary>The codes of the tree views' common Threaded commands, as the node presenters bind them.</summary>
    public static class Threaded
    {
        public static class Async
        {
            public static class Initialize
            {
                public const short CommandCode = Dratara.SystemCommands.TerminalInitializeCommand;
            }
        }
    }
}
