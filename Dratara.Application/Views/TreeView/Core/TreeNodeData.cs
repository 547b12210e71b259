using System;
using System.Drawing;

namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// What a tree node shows and which node view stands behind it: ViewType names the node view
    /// (its interface or class), Id and ParentIdentity identify the node and its parent in that
    /// view's terms, Entity is the object shown, if any.
    /// </summary>
    public class TreeNodeData
    {
        public object Id { get; set; }

        public object ParentIdentity { get; set; }

        public short ParentType { get; set; }

        public string Caption { get; set; }

        public int ChildNodesCount { get; set; }

        public string ImageKey { get; set; }

        public Type ViewType { get; set; }

        public object Entity { get; set; }

        public bool UseFontStyle { get; set; }

        public FontStyle FontStyle { get; set; }

        public bool UseForeColor { get; set; }

        public Color ForeColor { get; set; }

        public bool UseBackColor { get; set; }

        public Color BackColor { get; set; }

        public bool UseFocusedForeColor { get; set; }

        public Color FocusedForeColor { get; set; }
    }
}
