namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// The menu a device plug-in gives the host: its root items.
    /// </summary>
    public class Menu
    {
        public Menu(MenuItem[] items)
        {
            Items = items;
        }

        public MenuItem[] Items { get; private set; }
    }
}
