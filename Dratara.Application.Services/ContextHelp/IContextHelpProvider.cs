namespace Dratara.Application.Services.ContextHelp
{
    /// <summary>
    /// The help index: the context help topic of each screen, by the simple type name of its
    /// presenter.
    /// </summary>
    public interface IContextHelpProvider
    {
        void Set(string name, string topic);
    }
}
