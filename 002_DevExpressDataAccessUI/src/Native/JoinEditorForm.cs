/*
 * Modal dialog for editing a join between data references: a combo box picks the join type and an
 * embedded JoinEditorControl edits the conditions. The form registers itself with the control as
 * its IDataReferencesForm, and the control reports condition changes through OnItemsChanged, which
 * enables OK only while at least one condition exists. On OK the conditions are committed and the
 * chosen join type is stored on the control's references; GetReferences shows the dialog and
 * returns them, or null on cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data.Entity;

namespace DevExpress.DataAccess.UI.Native {
    public class JoinEditorForm : DataSourceWizardOkCancelForm, IDataReferencesForm {
        IContainer components;
        ImageList imageList;
        readonly List<ActionTypeData> joinTypes = new List<ActionTypeData>();
        LabelControl labelControl1;
        ComboBoxEdit comboBoxJoinType;
        JoinEditorControl joinEditorControl;

        /// <summary>
        /// The getter returns the control's live references; the setter hands the control
        /// value.Clone() rather than value, whereas the three-argument constructor passes its
        /// argument directly.
        /// </summary>
        public DataReferences DataReferences {
            get {
                return joinEditorControl.DataReferences;
            } 
            set {
                DataReferences clone = value.Clone();
                SetReferences(clone);
            }
        }

        public DataReferences GetReferences() {
            return ShowDialog(ParentForm) == DialogResult.OK ? joinEditorControl.DataReferences : null;
        }

        public JoinEditorForm(Type actionType) {
            this.InitializeComponent();
            this.joinEditorControl.DataReferencesForm = this;
            components = new System.ComponentModel.Container();
            this.LookAndFeel.StyleChanged += this.LookAndFeel_StyleChanged;
            // Each value of the actionType enum becomes one ActionTypeData entry, in
            // Enum.GetValues order, and these entries are what the combo box lists.
            foreach (object item in Enum.GetValues(actionType)) {
                joinTypes.Add(new ActionTypeData((ActionType)item));
            }
            // EndUpdate sits in finally so the item list is not left in update mode if AddRange
            // throws.
            this.comboBoxJoinType.Properties.Items.BeginUpdate();
            try {
                this.comboBoxJoinType.Properties.Items.AddRange(joinTypes);
            } finally {
                this.comboBoxJoinType.Properties.Items.EndUpdate();
            }
            // The control's background is taken once from the top border colour of the current
            // skin's text border element; later style changes only re-parent the control's look
            // and feel.
            this.joinEditorControl.BackColor = new SkinElementInfo(CommonSkins.GetSkin(this.LookAndFeel)[CommonSkins.SkinTextBorder]).Element.Border.Top;
        }

        public JoinEditorForm(Type actionType, DataReferences dataReferences, UserLookAndFeel lookAndFeel)
            : this(actionType) {
            this.LookAndFeel.ParentLookAndFeel = lookAndFeel;
            this.SetReferences(dataReferences);
        }

        void LookAndFeel_StyleChanged(object sender, EventArgs e) {
            joinEditorControl.LookAndFeel.ParentLookAndFeel = this.LookAndFeel;
        }
        /// <summary>
        /// Attached after the base form's OK handler, so DialogResult is already OK when this runs;
        /// the action type is written only after UpdateReferences succeeds.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e) {
            try {
                joinEditorControl.UpdateReferences();
                joinEditorControl.DataReferences.ActionType = ((ActionTypeData)comboBoxJoinType.SelectedItem).ActionType;
            }
            catch (IncompleteConditionException ex) {
                XtraMessageBox.Show(LookAndFeel, this, ex.Message, DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageBoxWarningTitle), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Resetting to None cancels the OK set by the base handler, keeping the dialog
                // open so the user can complete the condition.
                DialogResult = DialogResult.None;
            }
        }
        void SetReferences(DataReferences dataReferences) {
            joinEditorControl.DataReferences = dataReferences;
            // When no entry matches the references' action type, Find returns null and that null
            // is assigned as the selection.
            this.comboBoxJoinType.SelectedItem = this.joinTypes.Find(type => type.ActionType == dataReferences.ActionType);
        }

        public void OnItemsChanged(List<ConditionControl> items) {
            btnOK.Enabled = items.Count > 0;
        }


        #region InitializeComponent
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent() {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JoinEditorForm));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxJoinType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.joinEditorControl = new DevExpress.DataAccess.UI.Native.JoinEditorControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxJoinType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // separator
            // 
            resources.ApplyResources(this.separator, "separator");
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // comboBoxJoinType
            // 
            resources.ApplyResources(this.comboBoxJoinType, "comboBoxJoinType");
            this.comboBoxJoinType.Name = "comboBoxJoinType";
            this.comboBoxJoinType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxJoinType.Properties.Buttons"))))});
            this.comboBoxJoinType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // joinEditorControl
            // 
            resources.ApplyResources(this.joinEditorControl, "joinEditorControl");
            this.joinEditorControl.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("joinEditorControl.Appearance.BackColor")));
            this.joinEditorControl.Appearance.Options.UseBackColor = true;
            this.joinEditorControl.Name = "joinEditorControl";
            // 
            // ConditionEditorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxJoinType);
            this.Controls.Add(this.joinEditorControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ConditionEditorForm";
            this.Controls.SetChildIndex(this.joinEditorControl, 0);
            this.Controls.SetChildIndex(this.comboBoxJoinType, 0);
            this.Controls.SetChildIndex(this.separator, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxJoinType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
