namespace Dratara.Application.Views.Core.Commands
{
    /// <summary>The codes of the tree views' common Reports commands, as the node presenters bind them.</summary>
    public static class Reports
    {
        public static class Preview
        {
            public const short CommandCode = 7443;
        }
    }
}
