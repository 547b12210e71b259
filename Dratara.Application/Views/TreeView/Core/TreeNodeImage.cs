using System.Drawing;

namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// An image a node presenter uses, by the key its nodes name in TreeNodeData.ImageKey.
    /// </summary>
    public class TreeNodeImage
    {
        public string Key { get; set; }

        public Image Image { get; set; }
    }
}
