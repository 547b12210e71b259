namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// What a menu item runs.
    /// </summary>
    public abstract class BaseCommand
    {
        public abstract void Execute();
    }
}
