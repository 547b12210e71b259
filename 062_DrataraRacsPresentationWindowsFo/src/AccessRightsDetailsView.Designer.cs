 namespace Dratara.Racs.Presentation.WindowsForms.Views
 {
     partial class AccessRightsDetailsView
     {
         /// <summary> 
         /// Required designer variable.
         /// </summary>
         private System.ComponentModel.IContainer components = null;
 
         /// <summary> 
         /// Clean up any resources being used.
         /// </summary>
         /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
         protected override void Dispose( bool disposing )
         {
             if( disposing && ( components != null ) )
             {
                 components.Dispose( );
             }
 
             base.Dispose( disposing );
         }
 
         #region Component Designer generated code
 
         /// <summary> 
         /// Required method for Designer support - do not modify 
         /// the contents of this method with the code editor.
         /// </summary>
         private void InitializeComponent( )
         {
             this.components = new System.ComponentModel.Container( );
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AccessRightsDetailsView ) );
             this.chkEnable = new DevExpress.XtraEditors.CheckEdit( );
             this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem( );
             this.txtDescription = new DevExpress.XtraEditors.MemoEdit( );
             this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem( );
             this.txtName = new DevExpress.XtraEditors.TextEdit( );
             this.itemName = new DevExpress.XtraLayout.LayoutControlItem( );
             this.txtID = new DevExpress.XtraEditors.TextEdit( );
             this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem( );
             this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem( );
             this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem( );
             this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup( );
             this.itemType = new DevExpress.XtraLayout.LayoutControlItem( );
             this.cmbType = new DevExpress.XtraEditors.ImageComboBoxEdit( );
             this.itemActivationTime = new DevExpress.XtraLayout.LayoutControlItem( );
             this.dateEditActivationTime = new DevExpress.XtraEditors.DateEdit( );
             this.itemExpiryTime = new DevExpress.XtraLayout.LayoutControlItem( );
             this.dateEditExpiryTime = new DevExpress.XtraEditors.DateEdit( );
             this.itemFunction = new DevExpress.XtraLayout.LayoutControlItem( );
             this.lueFunction = new DevExpress.XtraEditors.LookUpEdit( );
             this.groupFunction = new DevExpress.XtraLayout.LayoutControlGroup( );
             this.itemTarget = new DevExpress.XtraLayout.LayoutControlItem( );
             this.cmbTarget = new DevExpress.XtraEditors.ImageComboBoxEdit( );
             this.itemFunctionGroup = new DevExpress.XtraLayout.LayoutControlItem( );
             this.lueFunctionGroup = new DevExpress.XtraEditors.LookUpEdit( );
             this.checkIncludesAuthorisationForAllLoginPoints = new DevExpress.XtraEditors.CheckEdit( );
             this.itemIncludeAuthorizationForAllAccessPoints = new DevExpress.XtraLayout.LayoutControlItem( );
             this.checkIncludeAuthorizationForAllFunctionParameters = new DevExpress.XtraEditors.CheckEdit( );
             this.itemIncludeAuthorizationForAllFunctionParameters = new DevExpress.XtraLayout.LayoutControlItem( );
             this.groupAdvanced = new DevExpress.XtraLayout.LayoutControlGroup( );
             this.itemIncludeAuthorizationForAllRules = new DevExpress.XtraLayout.LayoutControlItem( );
             this.checkIncludeAuthorizationForAllRules = new DevExpress.XtraEditors.CheckEdit( );
             this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControl1 ) ).BeginInit( );
             this.layoutControl1.SuspendLayout( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlGroup1 ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem1 ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItemToolbar ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.chkEnable.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemEnable ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.txtDescription.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemDescription ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.txtName.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemName ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.txtID.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem6 ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem2 ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem3 ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.groupGeneral ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemType ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.cmbType.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemActivationTime ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.dateEditActivationTime.Properties.CalendarTimeProperties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.dateEditActivationTime.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemExpiryTime ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.dateEditExpiryTime.Properties.CalendarTimeProperties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.dateEditExpiryTime.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemFunction ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.lueFunction.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.groupFunction ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemTarget ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.cmbTarget.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemFunctionGroup ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.lueFunctionGroup.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.checkIncludesAuthorisationForAllLoginPoints.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemIncludeAuthorizationForAllAccessPoints ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.checkIncludeAuthorizationForAllFunctionParameters.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemIncludeAuthorizationForAllFunctionParameters ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.groupAdvanced ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemIncludeAuthorizationForAllRules ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.checkIncludeAuthorizationForAllRules.Properties ) ).BeginInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem4 ) ).BeginInit( );
             this.SuspendLayout( );
             // 
             // layoutControl1
             // 
             this.layoutControl1.AllowCustomization = false;
             this.controlIdExtender.SetControlId( this.layoutControl1, null );
             this.layoutControl1.Controls.Add( this.dateEditExpiryTime );
             this.layoutControl1.Controls.Add( this.dateEditActivationTime );
             this.layoutControl1.Controls.Add( this.checkIncludeAuthorizationForAllRules );
             this.layoutControl1.Controls.Add( this.checkIncludeAuthorizationForAllFunctionParameters );
             this.layoutControl1.Controls.Add( this.checkIncludesAuthorisationForAllLoginPoints );
             this.layoutControl1.Controls.Add( this.lueFunctionGroup );
             this.layoutControl1.Controls.Add( this.cmbTarget );
             this.layoutControl1.Controls.Add( this.cmbType );
             this.layoutControl1.Controls.Add( this.lueFunction );
             this.layoutControl1.Controls.Add( this.txtID );
             this.layoutControl1.Controls.Add( this.txtName );
             this.layoutControl1.Controls.Add( this.txtDescription );
             this.layoutControl1.Controls.Add( this.chkEnable );
             this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
             this.layoutControl1.Size = new System.Drawing.Size( 839, 481 );
             this.layoutControl1.Controls.SetChildIndex( this.chkEnable, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.txtDescription, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.txtName, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.txtID, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.lueFunction, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.cmbType, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.cmbTarget, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.lueFunctionGroup, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.checkIncludesAuthorisationForAllLoginPoints, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.checkIncludeAuthorizationForAllFunctionParameters, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.DetailControlToolbar, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.checkIncludeAuthorizationForAllRules, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.dateEditActivationTime, 0 );
             this.layoutControl1.Controls.SetChildIndex( this.dateEditExpiryTime, 0 );
             // 
             // layoutControlGroup1
             //             
             this.layoutControlGroup1.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.emptySpaceItem3,
            this.groupFunction,
            this.groupAdvanced,
            this.emptySpaceItem4} );
             this.layoutControlGroup1.Size = new System.Drawing.Size( 839, 481 );
             // 
             // emptySpaceItem1
             // 
             this.emptySpaceItem1.Location = new System.Drawing.Point( 0, 294 );
             this.emptySpaceItem1.Size = new System.Drawing.Size( 839, 187 );
             // 
             // DetailControlToolbar
             // 
             this.controlIdExtender.SetControlId( this.DetailControlToolbar, null );
             this.DetailControlToolbar.Size = new System.Drawing.Size( 835, 27 );
             // 
             // layoutControlItemToolbar
             // 
             this.layoutControlItemToolbar.Size = new System.Drawing.Size( 839, 31 );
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
             this.lblError.ImageOptions.SvgImage = ( ( DevExpress.Utils.Svg.SvgImage ) ( resources.GetObject( "lblError.ImageOptions.SvgImage" ) ) );
             this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16 );
             this.lblError.Size = new System.Drawing.Size( 839, 20 );
             // 
             // chkEnable
             // 
             this.chkEnable.AutoSizeInLayoutControl = true;
             this.controlIdExtender.SetControlId( this.chkEnable, null );
             this.chkEnable.Location = new System.Drawing.Point( 109, 87 );
             this.chkEnable.Name = "chkEnable";
             this.chkEnable.Properties.Caption = "";
             this.chkEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
             this.chkEnable.Properties.ReadOnly = true;
             this.chkEnable.Size = new System.Drawing.Size( 18, 18 );
             this.chkEnable.StyleController = this.layoutControl1;
             this.chkEnable.TabIndex = 4;
             // 
             // itemEnable
             // 
             this.itemEnable.AppearanceItemCaption.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 238 ) ) );
             this.itemEnable.AppearanceItemCaption.Options.UseFont = true;
             this.itemEnable.Control = this.chkEnable;
             this.itemEnable.CustomizationFormText = "Enable:";
             this.itemEnable.Location = new System.Drawing.Point( 0, 28 );
             this.itemEnable.Name = "itemEnable";
             this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemEnable.Size = new System.Drawing.Size( 128, 26 );
             this.itemEnable.Text = "Enable:";
             this.itemEnable.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // txtDescription
             // 
             this.controlIdExtender.SetControlId( this.txtDescription, null );
             this.txtDescription.Location = new System.Drawing.Point( 109, 225 );
             this.txtDescription.Name = "txtDescription";
             this.txtDescription.Properties.ReadOnly = true;
             this.txtDescription.Size = new System.Drawing.Size( 292, 62 );
             this.txtDescription.StyleController = this.layoutControl1;
             this.txtDescription.TabIndex = 5;
             // 
             // itemDescription
             // 
             this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 238 ) ) );
             this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
             this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
             this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
             this.itemDescription.Control = this.txtDescription;
             this.itemDescription.CustomizationFormText = "Description:";
             this.itemDescription.Location = new System.Drawing.Point( 0, 166 );
             this.itemDescription.MaxSize = new System.Drawing.Size( 0, 70 );
             this.itemDescription.MinSize = new System.Drawing.Size( 127, 70 );
             this.itemDescription.Name = "itemDescription";
             this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemDescription.Size = new System.Drawing.Size( 402, 70 );
             this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
             this.itemDescription.Text = "Description:";
             this.itemDescription.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // txtName
             // 
             this.controlIdExtender.SetControlId( this.txtName, null );
             this.txtName.Location = new System.Drawing.Point( 109, 113 );
             this.txtName.Name = "txtName";
             this.txtName.Properties.ReadOnly = true;
             this.txtName.Size = new System.Drawing.Size( 292, 20 );
             this.txtName.StyleController = this.layoutControl1;
             this.txtName.TabIndex = 6;
             // 
             // itemName
             // 
             this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 238 ) ) );
             this.itemName.AppearanceItemCaption.Options.UseFont = true;
             this.itemName.Control = this.txtName;
             this.itemName.CustomizationFormText = "Object Name:";
             this.itemName.Location = new System.Drawing.Point( 0, 54 );
             this.itemName.MaxSize = new System.Drawing.Size( 402, 28 );
             this.itemName.MinSize = new System.Drawing.Size( 402, 28 );
             this.itemName.Name = "itemName";
             this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemName.Size = new System.Drawing.Size( 402, 28 );
             this.itemName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
             this.itemName.Text = "Name:";
             this.itemName.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // txtID
             // 
             this.controlIdExtender.SetControlId( this.txtID, null );
             this.txtID.Location = new System.Drawing.Point( 109, 59 );
             this.txtID.Name = "txtID";
             this.txtID.Properties.ReadOnly = true;
             this.txtID.Size = new System.Drawing.Size( 292, 20 );
             this.txtID.StyleController = this.layoutControl1;
             this.txtID.TabIndex = 9;
             // 
             // layoutControlItem6
             // 
             this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 238 ) ) );
             this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
             this.layoutControlItem6.Control = this.txtID;
             this.layoutControlItem6.CustomizationFormText = "ID:";
             this.layoutControlItem6.Location = new System.Drawing.Point( 0, 0 );
             this.layoutControlItem6.Name = "layoutControlItem6";
             this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.layoutControlItem6.Size = new System.Drawing.Size( 402, 28 );
             this.layoutControlItem6.Text = "ID:";
             this.layoutControlItem6.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // emptySpaceItem2
             // 
             this.emptySpaceItem2.AllowHotTrack = false;
             this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
             this.emptySpaceItem2.Location = new System.Drawing.Point( 128, 28 );
             this.emptySpaceItem2.Name = "emptySpaceItem2";
             this.emptySpaceItem2.Size = new System.Drawing.Size( 274, 26 );
             this.emptySpaceItem2.TextSize = new System.Drawing.Size( 0, 0 );
             // 
             // emptySpaceItem3
             // 
             this.emptySpaceItem3.AllowHotTrack = false;
             this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
             this.emptySpaceItem3.Location = new System.Drawing.Point( 816, 31 );
             this.emptySpaceItem3.Name = "emptySpaceItem3";
             this.emptySpaceItem3.Size = new System.Drawing.Size( 23, 263 );
             this.emptySpaceItem3.TextSize = new System.Drawing.Size( 0, 0 );
             // 
             // groupGeneral
             // 
             this.groupGeneral.CustomizationFormText = "groupGeneral";
             this.groupGeneral.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemEnable,
            this.emptySpaceItem2,
            this.itemDescription,
            this.itemName,
            this.itemType,
            this.itemActivationTime,
            this.itemExpiryTime} );
             this.groupGeneral.Location = new System.Drawing.Point( 0, 31 );
             this.groupGeneral.Name = "groupGeneral";
             this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
             this.groupGeneral.Size = new System.Drawing.Size( 408, 263 );
             // 
             // itemType
             // 
             this.itemType.Control = this.cmbType;
             this.itemType.CustomizationFormText = "Type:";
             this.itemType.Location = new System.Drawing.Point( 0, 82 );
             this.itemType.Name = "itemType";
             this.itemType.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemType.Size = new System.Drawing.Size( 402, 28 );
             this.itemType.Text = "Type:";
             this.itemType.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // cmbType
             // 
             this.controlIdExtender.SetControlId( this.cmbType, null );
             this.cmbType.Location = new System.Drawing.Point( 109, 141 );
             this.cmbType.Name = "cmbType";
             this.cmbType.Properties.ReadOnly = true;
             this.cmbType.Size = new System.Drawing.Size( 292, 20 );
             this.cmbType.StyleController = this.layoutControl1;
             this.cmbType.TabIndex = 11;
             // 
             // itemActivationTime
             // 
             this.itemActivationTime.Control = this.dateEditActivationTime;
             this.itemActivationTime.CustomizationFormText = "itemActivationTime";
             this.itemActivationTime.Location = new System.Drawing.Point( 0, 110 );
             this.itemActivationTime.Name = "itemActivationTime";
             this.itemActivationTime.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemActivationTime.Size = new System.Drawing.Size( 402, 28 );
             this.itemActivationTime.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // dateEditActivationTime
             // 
             this.controlIdExtender.SetControlId( this.dateEditActivationTime, null );
             this.dateEditActivationTime.EditValue = null;
             this.dateEditActivationTime.Location = new System.Drawing.Point( 109, 169 );
             this.dateEditActivationTime.Name = "dateEditActivationTime";
             this.dateEditActivationTime.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
             this.dateEditActivationTime.Properties.DisplayFormat.FormatString = "g";
             this.dateEditActivationTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
             this.dateEditActivationTime.Properties.EditFormat.FormatString = "g";
             this.dateEditActivationTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
             this.dateEditActivationTime.Properties.Mask.EditMask = "g";
             this.dateEditActivationTime.Properties.ReadOnly = true;
             this.dateEditActivationTime.Size = new System.Drawing.Size( 292, 20 );
             this.dateEditActivationTime.StyleController = this.layoutControl1;
             this.dateEditActivationTime.TabIndex = 17;
             // 
             // itemExpiryTime
             // 
             this.itemExpiryTime.Control = this.dateEditExpiryTime;
             this.itemExpiryTime.CustomizationFormText = "itemExpiryTime";
             this.itemExpiryTime.Location = new System.Drawing.Point( 0, 138 );
             this.itemExpiryTime.Name = "itemExpiryTime";
             this.itemExpiryTime.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemExpiryTime.Size = new System.Drawing.Size( 402, 28 );
             this.itemExpiryTime.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // dateEditExpiryTime
             // 
             this.controlIdExtender.SetControlId( this.dateEditExpiryTime, null );
             this.dateEditExpiryTime.EditValue = null;
             this.dateEditExpiryTime.Location = new System.Drawing.Point( 109, 197 );
             this.dateEditExpiryTime.Name = "dateEditExpiryTime";
             this.dateEditExpiryTime.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
             this.dateEditExpiryTime.Properties.DisplayFormat.FormatString = "g";
             this.dateEditExpiryTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
             this.dateEditExpiryTime.Properties.EditFormat.FormatString = "g";
             this.dateEditExpiryTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
             this.dateEditExpiryTime.Properties.Mask.EditMask = "g";
             this.dateEditExpiryTime.Properties.ReadOnly = true;
             this.dateEditExpiryTime.Size = new System.Drawing.Size( 292, 20 );
             this.dateEditExpiryTime.StyleController = this.layoutControl1;
             this.dateEditExpiryTime.TabIndex = 18;
             // 
             // itemFunction
             // 
             this.itemFunction.Control = this.lueFunction;
             this.itemFunction.CustomizationFormText = "Function:";
             this.itemFunction.Location = new System.Drawing.Point( 0, 28 );
             this.itemFunction.Name = "itemFunction";
             this.itemFunction.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemFunction.Size = new System.Drawing.Size( 195, 28 );
             this.itemFunction.Text = "Function:";
             this.itemFunction.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // lueFunction
             // 
             this.controlIdExtender.SetControlId( this.lueFunction, "Function" );
             this.lueFunction.Location = new System.Drawing.Point( 517, 87 );
             this.lueFunction.Name = "lueFunction";
             this.lueFunction.Properties.DisplayMember = "CodeAndName";
             this.lueFunction.Properties.NullText = "";
             this.lueFunction.Properties.ReadOnly = true;
             this.lueFunction.Properties.ValueMember = "Code";
             this.lueFunction.Size = new System.Drawing.Size( 85, 20 );
             this.lueFunction.StyleController = this.layoutControl1;
             this.lueFunction.TabIndex = 10;
             this.lueFunction.Tag = "Function";
             // 
             // groupFunction
             // 
             this.groupFunction.CustomizationFormText = "groupFunction";
             this.groupFunction.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFunction,
            this.itemTarget,
            this.itemFunctionGroup} );
             this.groupFunction.Location = new System.Drawing.Point( 408, 31 );
             this.groupFunction.Name = "groupFunction";
             this.groupFunction.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
             this.groupFunction.Size = new System.Drawing.Size( 408, 83 );
             // 
             // itemTarget
             // 
             this.itemTarget.Control = this.cmbTarget;
             this.itemTarget.CustomizationFormText = "Target:";
             this.itemTarget.Location = new System.Drawing.Point( 0, 0 );
             this.itemTarget.MaxSize = new System.Drawing.Size( 402, 28 );
             this.itemTarget.MinSize = new System.Drawing.Size( 402, 28 );
             this.itemTarget.Name = "itemTarget";
             this.itemTarget.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemTarget.Size = new System.Drawing.Size( 402, 28 );
             this.itemTarget.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
             this.itemTarget.Text = "Target:";
             this.itemTarget.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // cmbTarget
             // 
             this.controlIdExtender.SetControlId( this.cmbTarget, null );
             this.cmbTarget.Location = new System.Drawing.Point( 517, 59 );
             this.cmbTarget.Name = "cmbTarget";
             this.cmbTarget.Properties.ReadOnly = true;
             this.cmbTarget.Size = new System.Drawing.Size( 292, 20 );
             this.cmbTarget.StyleController = this.layoutControl1;
             this.cmbTarget.TabIndex = 12;
             // 
             // itemFunctionGroup
             // 
             this.itemFunctionGroup.Control = this.lueFunctionGroup;
             this.itemFunctionGroup.CustomizationFormText = "itemFunctionGroup";
             this.itemFunctionGroup.Location = new System.Drawing.Point( 195, 28 );
             this.itemFunctionGroup.Name = "itemFunctionGroup";
             this.itemFunctionGroup.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemFunctionGroup.Size = new System.Drawing.Size( 207, 28 );
             this.itemFunctionGroup.TextSize = new System.Drawing.Size( 90, 13 );
             // 
             // lueFunctionGroup
             // 
             this.controlIdExtender.SetControlId( this.lueFunctionGroup, "FunctionGroup" );
             this.lueFunctionGroup.Location = new System.Drawing.Point( 712, 87 );
             this.lueFunctionGroup.Name = "lueFunctionGroup";
             this.lueFunctionGroup.Properties.Columns.AddRange( new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name")} );
             this.lueFunctionGroup.Properties.DisplayMember = "DisplayName";
             this.lueFunctionGroup.Properties.NullText = "";
             this.lueFunctionGroup.Properties.ReadOnly = true;
             this.lueFunctionGroup.Properties.ValueMember = "ID";
             this.lueFunctionGroup.Size = new System.Drawing.Size( 97, 20 );
             this.lueFunctionGroup.StyleController = this.layoutControl1;
             this.lueFunctionGroup.TabIndex = 13;
             this.lueFunctionGroup.Tag = "FunctionGroup";
             // 
             // checkIncludesAuthorisationForAllLoginPoints
             // 
             this.checkIncludesAuthorisationForAllLoginPoints.AutoSizeInLayoutControl = true;
             this.controlIdExtender.SetControlId( this.checkIncludesAuthorisationForAllLoginPoints, null );
             this.checkIncludesAuthorisationForAllLoginPoints.Location = new System.Drawing.Point( 669, 168 );
             this.checkIncludesAuthorisationForAllLoginPoints.Name = "checkIncludesAuthorisationForAllLoginPoints";
             this.checkIncludesAuthorisationForAllLoginPoints.Properties.Caption = "";
             this.checkIncludesAuthorisationForAllLoginPoints.Properties.ReadOnly = true;
             this.checkIncludesAuthorisationForAllLoginPoints.Size = new System.Drawing.Size( 18, 18 );
             this.checkIncludesAuthorisationForAllLoginPoints.StyleController = this.layoutControl1;
             this.checkIncludesAuthorisationForAllLoginPoints.TabIndex = 14;
             // 
             // itemIncludeAuthorizationForAllAccessPoints
             // 
             this.itemIncludeAuthorizationForAllAccessPoints.Control = this.checkIncludesAuthorisationForAllLoginPoints;
             this.itemIncludeAuthorizationForAllAccessPoints.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
             this.itemIncludeAuthorizationForAllAccessPoints.CustomizationFormText = "itemIncludeAuthorizationForAllAccessPoints";
             this.itemIncludeAuthorizationForAllAccessPoints.Location = new System.Drawing.Point( 0, 26 );
             this.itemIncludeAuthorizationForAllAccessPoints.Name = "itemIncludeAuthorizationForAllAccessPoints";
             this.itemIncludeAuthorizationForAllAccessPoints.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemIncludeAuthorizationForAllAccessPoints.Size = new System.Drawing.Size( 402, 26 );
             this.itemIncludeAuthorizationForAllAccessPoints.TextSize = new System.Drawing.Size( 242, 13 );
             // 
             // checkIncludeAuthorizationForAllFunctionParameters
             // 
             this.checkIncludeAuthorizationForAllFunctionParameters.AutoSizeInLayoutControl = true;
             this.controlIdExtender.SetControlId( this.checkIncludeAuthorizationForAllFunctionParameters, null );
             this.checkIncludeAuthorizationForAllFunctionParameters.Location = new System.Drawing.Point( 669, 194 );
             this.checkIncludeAuthorizationForAllFunctionParameters.Name = "checkIncludeAuthorizationForAllFunctionParameters";
             this.checkIncludeAuthorizationForAllFunctionParameters.Properties.Caption = "";
             this.checkIncludeAuthorizationForAllFunctionParameters.Properties.ReadOnly = true;
             this.checkIncludeAuthorizationForAllFunctionParameters.Size = new System.Drawing.Size( 18, 18 );
             this.checkIncludeAuthorizationForAllFunctionParameters.StyleController = this.layoutControl1;
             this.checkIncludeAuthorizationForAllFunctionParameters.TabIndex = 15;
             // 
             // itemIncludeAuthorizationForAllFunctionParameters
             // 
             this.itemIncludeAuthorizationForAllFunctionParameters.Control = this.checkIncludeAuthorizationForAllFunctionParameters;
             this.itemIncludeAuthorizationForAllFunctionParameters.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
             this.itemIncludeAuthorizationForAllFunctionParameters.CustomizationFormText = "itemIncludeAuthorizationForAllFunctionParameters";
             this.itemIncludeAuthorizationForAllFunctionParameters.Location = new System.Drawing.Point( 0, 52 );
             this.itemIncludeAuthorizationForAllFunctionParameters.Name = "itemIncludeAuthorizationForAllFunctionParameters";
             this.itemIncludeAuthorizationForAllFunctionParameters.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemIncludeAuthorizationForAllFunctionParameters.Size = new System.Drawing.Size( 402, 26 );
             this.itemIncludeAuthorizationForAllFunctionParameters.TextSize = new System.Drawing.Size( 242, 13 );
             // 
             // groupAdvanced
             // 
             this.groupAdvanced.CustomizationFormText = "groupAdvanced";
             this.groupAdvanced.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemIncludeAuthorizationForAllFunctionParameters,
            this.itemIncludeAuthorizationForAllAccessPoints,
            this.itemIncludeAuthorizationForAllRules} );
             this.groupAdvanced.Location = new System.Drawing.Point( 408, 114 );
             this.groupAdvanced.Name = "groupAdvanced";
             this.groupAdvanced.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
             this.groupAdvanced.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
             this.groupAdvanced.Size = new System.Drawing.Size( 408, 105 );
             // 
             // itemIncludeAuthorizationForAllRules
             // 
             this.itemIncludeAuthorizationForAllRules.Control = this.checkIncludeAuthorizationForAllRules;
             this.itemIncludeAuthorizationForAllRules.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
             this.itemIncludeAuthorizationForAllRules.CustomizationFormText = "itemIncludeAuthorizationForAllRules";
             this.itemIncludeAuthorizationForAllRules.Location = new System.Drawing.Point( 0, 0 );
             this.itemIncludeAuthorizationForAllRules.Name = "itemIncludeAuthorizationForAllRules";
             this.itemIncludeAuthorizationForAllRules.Padding = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
             this.itemIncludeAuthorizationForAllRules.Size = new System.Drawing.Size( 402, 26 );
             this.itemIncludeAuthorizationForAllRules.TextSize = new System.Drawing.Size( 242, 13 );
             // 
             // checkIncludeAuthorizationForAllRules
             // 
             this.checkIncludeAuthorizationForAllRules.AutoSizeInLayoutControl = true;
             this.controlIdExtender.SetControlId( this.checkIncludeAuthorizationForAllRules, null );
             this.checkIncludeAuthorizationForAllRules.Location = new System.Drawing.Point( 669, 142 );
             this.checkIncludeAuthorizationForAllRules.Name = "checkIncludeAuthorizationForAllRules";
             this.checkIncludeAuthorizationForAllRules.Properties.Caption = "";
             this.checkIncludeAuthorizationForAllRules.Properties.ReadOnly = true;
             this.checkIncludeAuthorizationForAllRules.Size = new System.Drawing.Size( 18, 18 );
             this.checkIncludeAuthorizationForAllRules.StyleController = this.layoutControl1;
             this.checkIncludeAuthorizationForAllRules.TabIndex = 16;
             // 
             // emptySpaceItem4
             // 
             this.emptySpaceItem4.AllowHotTrack = false;
             this.emptySpaceItem4.Location = new System.Drawing.Point( 408, 219 );
             this.emptySpaceItem4.Name = "emptySpaceItem4";
             this.emptySpaceItem4.Size = new System.Drawing.Size( 408, 75 );
             this.emptySpaceItem4.TextSize = new System.Drawing.Size( 0, 0 );
             // 
             // AccessRightsDetailsView
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.controlIdExtender.SetControlId( this, null );
             this.Name = "AccessRightsDetailsView";
             this.Size = new System.Drawing.Size( 839, 501 );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControl1 ) ).EndInit( );
             this.layoutControl1.ResumeLayout( false );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlGroup1 ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem1 ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItemToolbar ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.chkEnable.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemEnable ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.txtDescription.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemDescription ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.txtName.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemName ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.txtID.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.layoutControlItem6 ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem2 ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem3 ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.groupGeneral ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemType ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.cmbType.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemActivationTime ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.dateEditActivationTime.Properties.CalendarTimeProperties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.dateEditActivationTime.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemExpiryTime ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.dateEditExpiryTime.Properties.CalendarTimeProperties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.dateEditExpiryTime.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemFunction ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.lueFunction.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.groupFunction ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemTarget ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.cmbTarget.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemFunctionGroup ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.lueFunctionGroup.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.checkIncludesAuthorisationForAllLoginPoints.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemIncludeAuthorizationForAllAccessPoints ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.checkIncludeAuthorizationForAllFunctionParameters.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemIncludeAuthorizationForAllFunctionParameters ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.groupAdvanced ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.itemIncludeAuthorizationForAllRules ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.checkIncludeAuthorizationForAllRules.Properties ) ).EndInit( );
             ( ( System.ComponentModel.ISupportInitialize ) ( this.emptySpaceItem4 ) ).EndInit( );
             this.ResumeLayout( false );
 
         }
 
         #endregion
 
         private DevExpress.XtraEditors.CheckEdit chkEnable;
         private DevExpress.XtraLayout.LayoutControlItem itemEnable;
         private DevExpress.XtraEditors.MemoEdit txtDescription;
         private DevExpress.XtraLayout.LayoutControlItem itemDescription;
         private DevExpress.XtraEditors.TextEdit txtName;
         private DevExpress.XtraLayout.LayoutControlItem itemName;
         private DevExpress.XtraEditors.TextEdit txtID;
         private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
         private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
         private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
         private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
         private DevExpress.XtraEditors.ImageComboBoxEdit cmbType;
         private DevExpress.XtraEditors.LookUpEdit lueFunction;
         private DevExpress.XtraLayout.LayoutControlItem itemFunction;
         private DevExpress.XtraLayout.LayoutControlItem itemType;
         private DevExpress.XtraEditors.ImageComboBoxEdit cmbTarget;
         private DevExpress.XtraLayout.LayoutControlGroup groupFunction;
         private DevExpress.XtraLayout.LayoutControlItem itemTarget;
         private DevExpress.XtraEditors.LookUpEdit lueFunctionGroup;
         private DevExpress.XtraLayout.LayoutControlItem itemFunctionGroup;
         private DevExpress.XtraEditors.CheckEdit checkIncludeAuthorizationForAllFunctionParameters;
         private DevExpress.XtraEditors.CheckEdit checkIncludesAuthorisationForAllLoginPoints;
         private DevExpress.XtraLayout.LayoutControlGroup groupAdvanced;
         private DevExpress.XtraLayout.LayoutControlItem itemIncludeAuthorizationForAllFunctionParameters;
         private DevExpress.XtraLayout.LayoutControlItem itemIncludeAuthorizationForAllAccessPoints;
         private DevExpress.XtraEditors.CheckEdit checkIncludeAuthorizationForAllRules;
         private DevExpress.XtraLayout.LayoutControlItem itemIncludeAuthorizationForAllRules;
         private DevExpress.XtraEditors.DateEdit dateEditExpiryTime;
         private DevExpress.XtraEditors.DateEdit dateEditActivationTime;
         private DevExpress.XtraLayout.LayoutControlItem itemActivationTime;
         private DevExpress.XtraLayout.LayoutControlItem itemExpiryTime;
         private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
     }
 }
