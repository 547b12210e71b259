using System.Collections.Generic;
using System.Drawing;

namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// An item of the host's menu: its name, caption and image, the command it runs and the items
    /// under it.
    /// </summary>
    public class MenuItem
    {
        private readonly List<MenuItem> _children = new List<MenuItem>();

        public MenuItem(string name, string caption, Image image, bool isVisible)
        {
            Name = name;
            Caption = caption;
            Image = image;
            IsVisible = isVisible;
            IsEnable = true;
        }

        public string Name { get; private set; }

        public string Caption { get; private set; }

        public Image Image { get; private set; }

        public bool IsVisible { get; set; }

        public bool IsEnable { get; set; }

        public BaseCommand Command { get; set; }

        public IEnumerable<MenuItem> Children
        {
            get { return _children; }
        }

        public void AddChild(MenuItem menuItem)
        {
            _children.Add(menuItem);
        }
    }
}
