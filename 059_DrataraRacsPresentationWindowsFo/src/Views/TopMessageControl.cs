/*
 * A bar with a message label that fills its width and two buttons docked on the right: an action
 * button and a close button. Clicking close only hides the bar; setting Visible to true shows it
 * again. The message properties pass straight through to the label and buttons. The action button
 * is exposed whole, so the owner handles its clicks itself.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// A bar above a view with a message (its image and colour), an action button and a close button that hides the
    /// bar.
    /// </summary>
    public class TopMessageControl : UserControl
    {
        private readonly LabelControl _messageLabel = new LabelControl { Name = "messageLabel", Dock = DockStyle.Fill };
        private readonly SimpleButton _buttonClose = new SimpleButton { Name = "buttonClose", Text = "X", Dock = DockStyle.Right, Width = 24 };

        public TopMessageControl()
        {
            ButtonAction = new SimpleButton { Name = "buttonAction", Dock = DockStyle.Right, AutoSize = true };
            // Close raises nothing to the owner; it only hides this control.
            _buttonClose.Click += (s, e) => Visible = false;
            // WinForms docks controls from the last added to the first. The close button takes the
            // right edge, the action button sits to its left, and the label fills what remains.
            Controls.Add(_messageLabel);
            Controls.Add(ButtonAction);
            Controls.Add(_buttonClose);
        }

        public SimpleButton ButtonAction { get; }

        public string MessageText
        {
            get => _messageLabel.Text;
            set => _messageLabel.Text = value;
        }

        public Color MessageColor
        {
            get => _messageLabel.Appearance.ForeColor;
            set => _messageLabel.Appearance.ForeColor = value;
        }

        public Image MessageLabelImage
        {
            get => _messageLabel.ImageOptions.Image;
            set => _messageLabel.ImageOptions.Image = value;
        }

        public Image ButtonActionImage
        {
            get => ButtonAction.Image;
            set => ButtonAction.Image = value;
        }

        public LayoutVisibility ButtonCloseVisibility
        {
            // Visible on a WinForms control also reflects its parents, so while the bar is hidden
            // this reads Never.
            get => _buttonClose.Visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            // Any value except Never shows the button. Reading back gives only Always or Never, so
            // a set OnlyInCustomization reads back as Always.
            set => _buttonClose.Visible = value != LayoutVisibility.Never;
        }
    }
}
