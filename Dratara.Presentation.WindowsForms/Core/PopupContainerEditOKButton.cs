/*
 * Replaces the editor's drop-down with a ToolStripDropDown that holds the popup control and an OK
 * button below it. The settings class carries the ShowOkButton switch. The OK click closes the
 * popup as Normal, and any other close ends as Cancel. Opening and closing meet through the one
 * remembered drop-down.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// An editor whose drop-down shows its popup control above an OK button (when ShowOkButton):
    /// OK closes it accepting the choice, closing it otherwise cancels.
    /// </summary>
    public class PopupContainerEditOKButton : PopupContainerEdit
    {
        private ToolStripDropDown _dropDown;

        /// <summary>
        /// The cast holds because CreateRepositoryItem always makes the derived settings type.
        /// </summary>
        public new RepositoryItemPopupContainerEditOKButton Properties
        {
            get { return (RepositoryItemPopupContainerEditOKButton)base.Properties; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupContainerEditOKButton();
        }

        protected override void ShowPopupCore()
        {
            var content = Properties.PopupControl;
            // Without the OK button, or with no popup control, the standard popup is shown
            // instead.
            if (!Properties.ShowOkButton || content == null)
            {
                base.ShowPopupCore();
                return;
            }
            // Each side takes the larger of content and minimum size. For example, content 200×150
            // with a minimum of 250×100 gives 250×150.
            var size = new Size(System.Math.Max(content.Width, Properties.PopupFormMinSize.Width), System.Math.Max(content.Height, Properties.PopupFormMinSize.Height));
            var okButton = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, Height = 24 };
            var panel = new Panel { Size = size };
            content.Visible = true;
            content.Dock = DockStyle.Fill;
            panel.Controls.Add(content);
            panel.Controls.Add(okButton);
            // AutoSize is off so the drop-down and its host keep the computed size rather than
            // shrinking to their content.
            var dropDown = new ToolStripDropDown { AutoSize = false, Size = size, Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(panel) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty });
            okButton.Click += (s, e) => ClosePopup(PopupCloseMode.Normal);
            dropDown.Closed += (s, e) => ClosePopup(PopupCloseMode.Cancel);
            _dropDown = dropDown;
            // The drop-down opens just below the editor, at its bottom-left corner.
            dropDown.Show(this, new Point(0, Height));
        }

        protected override void ClosePopupCore(CloseUpEventArgs args)
        {
            base.ClosePopupCore(args);
            // _dropDown is cleared before Close. The Closed handler then calls ClosePopup again
            // and finds nothing left to close.
            var dropDown = _dropDown;
            _dropDown = null;
            if (dropDown != null && dropDown.Visible)
            {
                dropDown.Close();
            }
        }
    }

    /// <summary>The settings of a <see cref="PopupContainerEditOKButton"/> (also in grids and bars).</summary>
    public class RepositoryItemPopupContainerEditOKButton : RepositoryItemPopupContainerEdit
    {
        public bool ShowOkButton { get; set; }

        protected override BaseEdit CreateEditorInstance()
        {
            return new PopupContainerEditOKButton();
        }

        /// <summary>
        /// Copying settings from another item of this type also carries over ShowOkButton.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupContainerEditOKButton source)
            {
                ShowOkButton = source.ShowOkButton;
            }
        }
    }
}
