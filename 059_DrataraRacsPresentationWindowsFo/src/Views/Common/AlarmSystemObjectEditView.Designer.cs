using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Common
{
    public class AlarmSystemObjectEditView: EditView, IAlarmSystemObjectEditView
    {

        #region Component Designer generated code

        private IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AlarmSystemObjectEditView ) );
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtAlarmSystemName = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmSystemID = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lueAlarmZone = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAlarmSystemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlarmSystemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlarmZone = new DevExpress.XtraLayout.LayoutControlItem();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlBase ) ).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControl2 ) ).BeginInit();
            this.layoutControl2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.txtAlarmSystemName.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtAlarmSystemID.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtName.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtDescription.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.lueAlarmZone.Properties ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroup1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemAlarmSystemID ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemAlarmSystemName ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemName ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemDescription ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemAlarmZone ) ).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId( this.btnOK, null );
            this.btnOK.Location = new System.Drawing.Point( 281, 2 );
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId( this.btnCancel, null );
            this.btnCancel.Location = new System.Drawing.Point( 371, 2 );
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId( this.layoutControlBase, null );
            this.layoutControlBase.Location = new System.Drawing.Point( 0, 239 );
            this.layoutControlBase.Size = new System.Drawing.Size( 459, 28 );
            this.layoutControlBase.Controls.SetChildIndex( this.btnCancel, 0 );
            this.layoutControlBase.Controls.SetChildIndex( this.btnOK, 0 );
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size( 459, 20 );
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId( this.layoutControl2, null );
            this.layoutControl2.Controls.Add( this.txtAlarmSystemName );
            this.layoutControl2.Controls.Add( this.txtAlarmSystemID );
            this.layoutControl2.Controls.Add( this.txtName );
            this.layoutControl2.Controls.Add( this.txtDescription );
            this.layoutControl2.Controls.Add( this.lueAlarmZone );
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point( 0, 20 );
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size( 459, 219 );
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtAlarmSystemName
            // 
            this.controlIdExtender.SetControlId( this.txtAlarmSystemName, null );
            this.txtAlarmSystemName.Location = new System.Drawing.Point( 100, 32 );
            this.txtAlarmSystemName.Name = "txtAlarmSystemName";
            this.txtAlarmSystemName.Properties.ReadOnly = true;
            this.txtAlarmSystemName.Size = new System.Drawing.Size( 355, 20 );
            this.txtAlarmSystemName.StyleController = this.layoutControl2;
            this.txtAlarmSystemName.TabIndex = 7;
            // 
            // txtAlarmSystemID
            // 
            this.controlIdExtender.SetControlId( this.txtAlarmSystemID, "ID" );
            this.txtAlarmSystemID.Location = new System.Drawing.Point( 100, 4 );
            this.txtAlarmSystemID.Name = "txtAlarmSystemID";
            this.txtAlarmSystemID.Properties.ReadOnly = true;
            this.txtAlarmSystemID.Size = new System.Drawing.Size( 355, 20 );
            this.txtAlarmSystemID.StyleController = this.layoutControl2;
            this.txtAlarmSystemID.TabIndex = 6;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId( this.txtName, "Name" );
            this.txtName.Location = new System.Drawing.Point( 100, 60 );
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size( 355, 20 );
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId( this.txtDescription, null );
            this.txtDescription.Location = new System.Drawing.Point( 100, 88 );
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size( 355, 99 );
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 8;
            this.txtDescription.Tag = "Description";
            // 
            // lueAlarmZone
            // 
            this.controlIdExtender.SetControlId( this.lueAlarmZone, null );
            this.lueAlarmZone.Location = new System.Drawing.Point( 100, 195 );
            this.lueAlarmZone.Name = "lueAlarmZone";
            this.lueAlarmZone.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.lueAlarmZone.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")} );
            this.lueAlarmZone.Properties.DisplayMember = "Name";
            this.lueAlarmZone.Properties.NullText = "[Edit Value is Null]";
            this.lueAlarmZone.Properties.PopupSizeable = false;
            this.lueAlarmZone.Properties.ShowFooter = false;
            this.lueAlarmZone.Properties.ShowHeader = false;
            this.lueAlarmZone.Properties.ValueMember = "ID";
            this.lueAlarmZone.Size = new System.Drawing.Size( 355, 20 );
            this.lueAlarmZone.StyleController = this.layoutControl2;
            this.lueAlarmZone.TabIndex = 9;
            this.lueAlarmZone.Tag = "AlarmZone";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAlarmSystemID,
            this.itemAlarmSystemName,
            this.itemName,
            this.itemDescription,
            this.itemAlarmZone} );
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
            this.layoutControlGroup1.Size = new System.Drawing.Size( 459, 219 );
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemAlarmSystemID
            // 
            this.itemAlarmSystemID.AppearanceItemCaption.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.itemAlarmSystemID.AppearanceItemCaption.Options.UseFont = true;
            this.itemAlarmSystemID.Control = this.txtAlarmSystemID;
            this.itemAlarmSystemID.CustomizationFormText = "ID:";
            this.itemAlarmSystemID.Location = new System.Drawing.Point( 0, 0 );
            this.itemAlarmSystemID.Name = "itemAlarmSystemID";
            this.itemAlarmSystemID.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
            this.itemAlarmSystemID.Size = new System.Drawing.Size( 459, 28 );
            this.itemAlarmSystemID.Text = "AlarmSystemID:";
            this.itemAlarmSystemID.TextSize = new System.Drawing.Size( 93, 13 );
            // 
            // itemAlarmSystemName
            // 
            this.itemAlarmSystemName.Control = this.txtAlarmSystemName;
            this.itemAlarmSystemName.CustomizationFormText = "itemType";
            this.itemAlarmSystemName.Location = new System.Drawing.Point( 0, 28 );
            this.itemAlarmSystemName.Name = "itemAlarmSystemName";
            this.itemAlarmSystemName.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
            this.itemAlarmSystemName.Size = new System.Drawing.Size( 459, 28 );
            this.itemAlarmSystemName.Text = "AlarmSystemName:";
            this.itemAlarmSystemName.TextSize = new System.Drawing.Size( 93, 13 );
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object name:";
            this.itemName.Location = new System.Drawing.Point( 0, 56 );
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
            this.itemName.Size = new System.Drawing.Size( 459, 28 );
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size( 93, 13 );
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new System.Drawing.Point( 0, 84 );
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
            this.itemDescription.Size = new System.Drawing.Size( 459, 107 );
            this.itemDescription.TextSize = new System.Drawing.Size( 93, 13 );
            // 
            // itemAlarmZone
            // 
            this.itemAlarmZone.Control = this.lueAlarmZone;
            this.itemAlarmZone.Location = new System.Drawing.Point( 0, 191 );
            this.itemAlarmZone.Name = "itemAlarmZone";
            this.itemAlarmZone.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
            this.itemAlarmZone.Size = new System.Drawing.Size( 459, 28 );
            this.itemAlarmZone.TextSize = new System.Drawing.Size( 93, 13 );
            // 
            // AlarmSystemObjectEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId( this, null );
            this.Controls.Add( this.layoutControl2 );
            this.Name = "AlarmSystemObjectEditView";
            this.Size = new System.Drawing.Size( 459, 267 );
            this.Controls.SetChildIndex( this.layoutControlBase, 0 );
            this.Controls.SetChildIndex( this.lblError, 0 );
            this.Controls.SetChildIndex( this.layoutControl2, 0 );
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlBase ) ).EndInit();
            this.layoutControlBase.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.errorProvider ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControl2 ) ).EndInit();
            this.layoutControl2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.txtAlarmSystemName.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtAlarmSystemID.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtName.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.txtDescription.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.lueAlarmZone.Properties ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroup1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemAlarmSystemID ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemAlarmSystemName ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemName ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemDescription ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.itemAlarmZone ) ).EndInit();
            this.ResumeLayout( false );
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        protected DevExpress.XtraEditors.TextEdit txtName;
        private LayoutControlItem itemName;
        protected DevExpress.XtraEditors.TextEdit txtAlarmSystemID;
        private LayoutControlItem itemAlarmSystemID;
        protected TextEdit txtAlarmSystemName;
        private LayoutControlItem itemAlarmSystemName;
        protected MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        protected LayoutControlItem itemAlarmZone;
        protected LookUpEdit lueAlarmZone;

        public  AlarmSystemObjectEditView()
        {
            InitializeComponent();

            itemAlarmZone.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override void SetCommandState( ICommand command, CommandState commandState )
        {
            switch ( command.CommandCode )
            {
            case 1:
                break;
            case 4:
                    base.SetCommandState( command, commandState );
                    txtAlarmSystemID.Properties.ReadOnly = true;
                    txtAlarmSystemName.Properties.ReadOnly = true;
                    return;
            default:
                base.SetCommandState( command, commandState );
                return;
            }
        }

        public override void ClearControls()
        {
            txtAlarmSystemID.Text = string.Empty;
            txtAlarmSystemName.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            lueAlarmZone.EditValue = null;
        }

        public override void ShowValidatingErrors( Dratara.Infrastructure.Data.Validation.ValidationResult validationResult )
        {
            ShowErrors( validationResult, new Control[]{ txtName, txtDescription, lueAlarmZone} );
        }

        #region  IAlarmSystemObjectEditView Members

        public new IAlarmSystemObjectEditViewEvents EventsHandler
        {
            get => ( IAlarmSystemObjectEditViewEvents )base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public string ObjectName => txtName.Text;

        public string Description => txtDescription.Text;

        public virtual void FillControls( Dratara.Racs.Domain.MainModule.Entities.AlarmSystemObject alarmSystemObject )
        {
            txtAlarmSystemID.Text = alarmSystemObject.AlarmSystemID.ToString();
            txtAlarmSystemName.Text = alarmSystemObject.AlarmSystemName;
            txtName.Text = alarmSystemObject.Name;
            txtDescription.Text = alarmSystemObject.Name;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public string LabelName
        {
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = value;
        }
        public string LabelAlarmSystemName
        {
            set =>  itemAlarmSystemName.Text = value; 
        }
        public string LabelAlarmZone
        {
            set =>  itemAlarmZone.Text = value; 
        }
        public string LabelAlarmSystemID
        {
            set =>  itemAlarmSystemID.Text = value; 
        }
        public string AlarmNullText
        {
            set =>  lueAlarmZone.Properties.NullText = value; 
        }
        #endregion

    }
}
