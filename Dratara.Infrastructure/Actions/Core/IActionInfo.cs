namespace Dratara.Infrastructure.Actions.Core
{
    /// <summary>
    /// An action that an event or a scenario step can run: its key and its displayed name.
    /// </summary>
    public interface IActionInfo
    {
        string Name { get; }

        string DisplayName { get; }
    }
}
