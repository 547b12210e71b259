/*
 * Provides the form for adding a note to a map object: a rich-text note editor, an importance
 * combo and an always-visible check box. The presenter fills the importance list with
 * FillNoteImportancesList, seeds the editors with SetDefaultValues, then reads the entered values
 * back through the getters. Each importance change recolours the note editor's background. Command
 * code 1 never reaches the base SetCommandState.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.Core.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule;
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Security;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class ObjectMapNoteAddView : AddView, IObjectMapNoteAddView
    {
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup groupGeneral;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private CheckEdit chkAlwaysVisible;
        private ImageComboBoxEdit cmbImportance;
        private NotesRichTextEditor noteEditor;
        private LayoutControlItem itemNote;
        private LayoutControlItem itemImportance;
        private LayoutControlItem itemAlvaysVisible;
        private EmptySpaceItem emptySpaceItem1;

        public ObjectMapNoteAddView()
        {
            this.InitializeComponent();

            // Subscribed after InitializeComponent so the designer's setup of the combo cannot
            // fire the handler before the editor exists.
            this.cmbImportance.EditValueChanged += this.OnImportanceChanged;
        }

        private void OnImportanceChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0. A boxed byte 2 becomes int 2 and
            // selects the colour mapped to ObjectMapNoteImportance value 2.
            this.noteEditor.Editor.Views.SimpleView.BackColor = ViewServicesCache.SystemColorService.GetColorForEnum(typeof(ObjectMapNoteImportance), Convert.ToInt32(this.cmbImportance.EditValue));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands with code 1 return early, so their state is left exactly as it was instead
            // of being updated by the base view.
            if (command.CommandCode == 1)
                return;

            base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            this.ShowErrors(validationResult);
        }

        public new IObjectMapNoteAddViewEvents EventsHandler
        {
            get
            {
                // Hides the base property with a typed view of the same stored handler. A handler
                // that does not implement this interface makes the cast throw, while null passes
                // through.
                return (IObjectMapNoteAddViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }


        public void FillNoteImportancesList(IList<ListItem> items)
        {
            // Items are registered as byte values, which is what the Importance getter unboxes.
            this.cmbImportance.AddItemsFromListItems(items, typeof(byte));
        }

        public void SetDefaultValues(ObjectMapNote objectMapNote)
        {
            // Setting EditValue here raises EditValueChanged, so the editor colour follows the
            // default importance.
            cmbImportance.EditValue = objectMapNote.Importance;
            chkAlwaysVisible.EditValue = objectMapNote.AlwaysVisible;
        }

        public bool AlwaysVisible
        {
            get => this.chkAlwaysVisible.Checked;
        }

        public byte Importance
        {
            // This is a direct unbox, so EditValue must hold a boxed byte. A null or another
            // numeric type throws.
            get => (byte) this.cmbImportance.EditValue;
        }

        public string RtfFormattedNote
        {
            get => this.noteEditor.Editor.RtfText;
        }

        public string HtmlFormattedNote
        {
            get => this.noteEditor.HtmlFormattedNote;
        }
        public string NotePlain
        {
            get => this.noteEditor.Editor.Text;
        }
        public void OnTestCommand()
        {
            // Does nothing when no events handler has been assigned.
            this.EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// These setters overwrite the designer captions, so localized text must be pushed after
        /// construction.
        /// </summary>
        public string LabelNote { set => this.itemNote.Text = value;}
        public string LabelAlwaysVisible { set => this.itemAlvaysVisible.Text = value;}
        public string LabelImportance { set => this.itemImportance.Text = value;}
        public string GroupGeneralCaption { set => this.groupGeneral.Text = value;}

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: each BeginInit and SuspendLayout is paired with an EndInit and
        /// ResumeLayout at the end, so properties are applied as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ObjectMapNoteAddView));
            this.layoutControl2 = new LayoutControl();
            this.chkAlwaysVisible = new CheckEdit();
            this.cmbImportance = new ImageComboBoxEdit();
            this.noteEditor = new NotesRichTextEditor();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.groupGeneral = new LayoutControlGroup();
            this.itemNote = new LayoutControlItem();
            this.itemImportance = new LayoutControlItem();
            this.itemAlvaysVisible = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)this.layoutControlBase).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((ISupportInitialize)this.editBottomEmptySpaceItem).BeginInit();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)this.chkAlwaysVisible.Properties).BeginInit();
            ((ISupportInitialize)this.cmbImportance.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.groupGeneral).BeginInit();
            ((ISupportInitialize)this.itemNote).BeginInit();
            ((ISupportInitialize)this.itemImportance).BeginInit();
            ((ISupportInitialize)this.itemAlvaysVisible).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem3).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem4).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new Point(385, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new Point(475, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new Point(0, 425);
            this.layoutControlBase.Size = new Size(563, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new Size(383, 28);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = (SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
            this.lblError.ImageOptions.SvgImageSize = new Size(16, 16);
            this.lblError.Size = new Size(563, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.chkAlwaysVisible);
            this.layoutControl2.Controls.Add(this.cmbImportance);
            this.layoutControl2.Controls.Add(this.noteEditor);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new Size(563, 405);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chkAlwaysVisible
            // 
            this.controlIdExtender.SetControlId(this.chkAlwaysVisible, null);
            this.chkAlwaysVisible.Location = new Point(100, 378);
            this.chkAlwaysVisible.Name = "chkAlwaysVisible";
            this.chkAlwaysVisible.Properties.Caption = "";
            this.chkAlwaysVisible.Size = new Size(456, 20);
            this.chkAlwaysVisible.StyleController = this.layoutControl2;
            this.chkAlwaysVisible.TabIndex = 6;
            // 
            // cmbImportance
            // 
            this.controlIdExtender.SetControlId(this.cmbImportance, null);
            this.cmbImportance.Location = new Point(100, 350);
            this.cmbImportance.Name = "cmbImportance";
            this.cmbImportance.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbImportance.Size = new Size(456, 20);
            this.cmbImportance.StyleController = this.layoutControl2;
            this.cmbImportance.TabIndex = 5;
            // 
            // noteEditor
            // 
            this.controlIdExtender.SetControlId(this.noteEditor, null);
            this.noteEditor.Location = new Point(100, 28);
            this.noteEditor.Name = "noteEditor";
            this.noteEditor.Size = new Size(456, 314);
            this.noteEditor.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this.groupGeneral});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(563, 405);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new BaseLayoutItem[] {
                this.itemNote,
                this.itemImportance,
                this.itemAlvaysVisible});
            this.groupGeneral.Location = new Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new Size(563, 405);
            this.groupGeneral.Text = "General";
            // 
            // itemNote
            // 
            this.itemNote.Control = this.noteEditor;
            this.itemNote.Location = new Point(0, 0);
            this.itemNote.Name = "itemNote";
            this.itemNote.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNote.Size = new Size(557, 322);
            this.itemNote.TextSize = new Size(81, 13);
            // 
            // itemImportance
            // 
            this.itemImportance.Control = this.cmbImportance;
            this.itemImportance.Location = new Point(0, 322);
            this.itemImportance.Name = "itemImportance";
            this.itemImportance.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemImportance.Size = new Size(557, 28);
            this.itemImportance.TextSize = new Size(81, 13);
            // 
            // itemAlvaysVisible
            // 
            this.itemAlvaysVisible.Control = this.chkAlwaysVisible;
            this.itemAlvaysVisible.Location = new Point(0, 350);
            this.itemAlvaysVisible.Name = "itemAlvaysVisible";
            this.itemAlvaysVisible.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAlvaysVisible.Size = new Size(557, 28);
            this.itemAlvaysVisible.TextSize = new Size(81, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0, 0);
            this.layoutControlItem4.TextSize = new Size(50, 20);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(514, 28);
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(514, 28);
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(487, 28);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // ObjectMapNoteAddView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "ObjectMapNoteAddView";
            this.ParentHeight = 453;
            this.ParentWidth = 563;
            this.Size = new Size(563, 453);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((ISupportInitialize)this.layoutControlBase).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)this.editBottomEmptySpaceItem).EndInit();
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)this.chkAlwaysVisible.Properties).EndInit();
            ((ISupportInitialize)this.cmbImportance.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.groupGeneral).EndInit();
            ((ISupportInitialize)this.itemNote).EndInit();
            ((ISupportInitialize)this.itemImportance).EndInit();
            ((ISupportInitialize)this.itemAlvaysVisible).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            ((ISupportInitialize)this.emptySpaceItem3).EndInit();
            ((ISupportInitialize)this.emptySpaceItem4).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
