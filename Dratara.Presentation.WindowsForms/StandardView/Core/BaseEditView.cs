using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Base form of the add and edit dialogs: the view's editors above a row of OK and Cancel
    /// buttons, which raise the dialog's OK and Cancel events (Enter presses OK). The window grows
    /// and shrinks with the groups of a layout that are expanded or collapsed.
    /// </summary>
    public class BaseEditView : DialogView
    {
        private const int GroupCaptionHeight = 22;

        protected LayoutControl layoutControlBase;
        protected LayoutControlGroup layoutControlGroupBase;
        protected EmptySpaceItem editBottomEmptySpaceItem;
        protected LayoutControlItem layoutControlItemOk;
        protected LayoutControlItem layoutControlItemCancel;
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;

        public BaseEditView()
        {
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK" };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel" };
            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();

            layoutControlBase = new LayoutControl { Name = "layoutControlBase", Dock = DockStyle.Bottom, Height = 28 };
            layoutControlGroupBase = layoutControlBase.Root;
            layoutControlGroupBase.Name = "layoutControlGroupBase";
            layoutControlGroupBase.GroupBordersVisible = false;
            layoutControlGroupBase.Size = new Size(400, 28);
            editBottomEmptySpaceItem = new EmptySpaceItem { Name = "editBottomEmptySpaceItem", Location = new Point(0, 0), Size = new Size(220, 28) };
            layoutControlItemOk = new LayoutControlItem { Name = "layoutControlItemOk", Control = btnOK, TextVisible = false, Location = new Point(220, 0), Size = new Size(90, 28) };
            layoutControlItemCancel = new LayoutControlItem { Name = "layoutControlItemCancel", Control = btnCancel, TextVisible = false, Location = new Point(310, 0), Size = new Size(90, 28) };
            layoutControlBase.Controls.Add(btnOK);
            layoutControlBase.Controls.Add(btnCancel);
            layoutControlGroupBase.Items.AddRange(new BaseLayoutItem[] { editBottomEmptySpaceItem, layoutControlItemOk, layoutControlItemCancel });
            Controls.Add(layoutControlBase);
        }

        protected LayoutControlItem LayoutControlItemOk
        {
            get { return layoutControlItemOk; }
        }

        public bool ButtonOkVisible
        {
            get { return layoutControlItemOk.Visibility == LayoutVisibility.Always; }
            set { layoutControlItemOk.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never; }
        }

        public bool ButtonCancelVisible
        {
            get { return layoutControlItemCancel.Visibility == LayoutVisibility.Always; }
            set { layoutControlItemCancel.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never; }
        }

        /// <summary>Whether the bar of OK and Cancel shows (a view hosted on a wizard page hides it).</summary>
        public bool EditButtonEmptySpaceVisible
        {
            get { return layoutControlBase.Visible; }
            set { layoutControlBase.Visible = value; }
        }

        /// <summary>The colour of the fields the view shows read-only.</summary>
        public virtual Color ReadOnlyFieldBackColor
        {
            get { return SystemColors.Control; }
        }

        protected void SetButtonsWidth(int width)
        {
            layoutControlItemOk.Width = width;
            layoutControlItemCancel.Width = width;
        }

        #region IEditView, IAddView

        public virtual void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult);
        }

        public virtual void ClearValidatingErrors()
        {
            ClearErrors();
        }

        #endregion

        /// <summary>Whether Enter presses OK.</summary>
        protected virtual bool CommitOnEnterKeyDown()
        {
            return true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && CommitOnEnterKeyDown() && ButtonOkVisible && btnOK.Enabled
                && !(ActiveControl is MemoEdit) && !(ActiveControl is TextBoxBase textBox && textBox.Multiline))
            {
                OnOkCommand();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Layout groups

        /// <summary>The window grows and shrinks as the layout's groups are expanded and collapsed.</summary>
        protected void MatchViewToLayoutControlGroupsStates(BaseLayoutControl layoutControl)
        {
            if (layoutControl == null)
            {
                return;
            }
            layoutControl.GroupExpandChanged -= LayoutControlGroupExpandChanged;
            layoutControl.GroupExpandChanged += LayoutControlGroupExpandChanged;
        }

        private void LayoutControlGroupExpandChanged(object sender, LayoutGroupEventArgs e)
        {
            if (e.Group.Expanded)
            {
                IncreaseParentHeight(e.Group);
            }
            else
            {
                DecreaseParentHeight(e.Group);
            }
        }

        /// <summary>The group was expanded: the window grows by the group's content.</summary>
        protected virtual void IncreaseParentHeight(LayoutGroup group)
        {
            ParentHeight += group.Height - GroupCaptionHeight;
        }

        /// <summary>The group was collapsed: the window shrinks by the group's content.</summary>
        protected virtual void DecreaseParentHeight(LayoutGroup group)
        {
            ParentHeight -= group.Height - GroupCaptionHeight;
        }

        #endregion
    }
}
