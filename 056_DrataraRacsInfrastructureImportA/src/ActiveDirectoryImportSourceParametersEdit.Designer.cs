namespace Dratara.Racs.Infrastructure.Import.ActiveDirectory
{
    partial class ActiveDirectoryImportSourceParametersEdit
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            treeListGroups = new DevExpress.XtraTreeList.TreeList();
            svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(components);
            groupContainers = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            btnGetContainers = new DevExpress.XtraEditors.SimpleButton();
            cmbDomains = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            itemGetContainer = new DevExpress.XtraLayout.LayoutControlItem();
            itemDomains = new DevExpress.XtraLayout.LayoutControlItem();
            groupParameters = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            txtForestDescription = new DevExpress.XtraEditors.MemoEdit();
            txtHostname = new DevExpress.XtraEditors.TextEdit();
            txtLogin = new DevExpress.XtraEditors.TextEdit();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            btnConnect = new DevExpress.XtraEditors.SimpleButton();
            checkSsl = new DevExpress.XtraEditors.CheckEdit();
            spinPort = new DevExpress.XtraEditors.SpinEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemHostname = new DevExpress.XtraLayout.LayoutControlItem();
            itemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            itemConnect = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            itemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            itemSsl = new DevExpress.XtraLayout.LayoutControlItem();
            itemPort = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            checkCanUpdateGroupForExistingPersons = new DevExpress.XtraEditors.CheckEdit();
            itemCanUpdateGroupForExistingPersons = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)treeListGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupContainers).BeginInit();
            groupContainers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbDomains.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemGetContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDomains).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupParameters).BeginInit();
            groupParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtForestDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtHostname.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLogin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkSsl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinPort.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemHostname).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemConnect).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemLogin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemSsl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemPort).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkCanUpdateGroupForExistingPersons.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemCanUpdateGroupForExistingPersons).BeginInit();
            SuspendLayout();
            // 
            // treeListGroups
            // 
            treeListGroups.CustomizationFormBounds = new System.Drawing.Rectangle(227, 142, 252, 266);
            treeListGroups.Location = new System.Drawing.Point(2, 54);
            treeListGroups.Name = "treeListGroups";
            treeListGroups.OptionsBehavior.Editable = false;
            treeListGroups.OptionsFilter.ExpandNodesOnFiltering = true;
            treeListGroups.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            treeListGroups.OptionsView.ShowAutoFilterRow = true;
            treeListGroups.Padding = new System.Windows.Forms.Padding(4);
            treeListGroups.Size = new System.Drawing.Size(329, 309);
            treeListGroups.StateImageList = svgImageCollection1;
            treeListGroups.TabIndex = 0;
            treeListGroups.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(TreeListGroupsGetStateImage);
            treeListGroups.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(TreeListGroupsBeforeExpand);
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("bo_organization", "image://svgimages/business objects/bo_organization.svg");
            svgImageCollection1.Add("groupbyresource", "image://svgimages/scheduling/groupbyresource.svg");
            svgImageCollection1.Add("bo_product", "image://svgimages/business objects/bo_product.svg");
            svgImageCollection1.Add("actions_folderclose", "image://svgimages/icon builder/actions_folderclose.svg");
            // 
            // groupContainers
            // 
            groupContainers.Controls.Add(layoutControl3);
            groupContainers.Location = new System.Drawing.Point(296, 2);
            groupContainers.Name = "groupContainers";
            groupContainers.Size = new System.Drawing.Size(337, 390);
            groupContainers.TabIndex = 1;
            groupContainers.Text = "groupContainers";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(treeListGroups);
            layoutControl3.Controls.Add(btnGetContainers);
            layoutControl3.Controls.Add(cmbDomains);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 23);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(333, 365);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // btnGetContainers
            // 
            btnGetContainers.Enabled = false;
            btnGetContainers.Location = new System.Drawing.Point(230, 28);
            btnGetContainers.MaximumSize = new System.Drawing.Size(100, 22);
            btnGetContainers.MinimumSize = new System.Drawing.Size(100, 22);
            btnGetContainers.Name = "btnGetContainers";
            btnGetContainers.Size = new System.Drawing.Size(100, 22);
            btnGetContainers.StyleController = layoutControl3;
            btnGetContainers.TabIndex = 23;
            btnGetContainers.Text = "GetContainers";
            btnGetContainers.Click += new System.EventHandler(BtnGetContainersClick);
            // 
            // cmbDomains
            // 
            cmbDomains.Location = new System.Drawing.Point(74, 2);
            cmbDomains.Name = "cmbDomains";
            cmbDomains.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbDomains.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbDomains.Size = new System.Drawing.Size(257, 20);
            cmbDomains.StyleController = layoutControl3;
            cmbDomains.TabIndex = 24;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem3,
                emptySpaceItem3,
                itemGetContainer,
                itemDomains});
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(333, 365);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = treeListGroups;
            layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(333, 313);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 24);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(226, 28);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemGetContainer
            // 
            itemGetContainer.Control = btnGetContainers;
            itemGetContainer.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemGetContainer.CustomizationFormText = "itemButtonDiscover";
            itemGetContainer.Location = new System.Drawing.Point(226, 24);
            itemGetContainer.MaxSize = new System.Drawing.Size(107, 28);
            itemGetContainer.MinSize = new System.Drawing.Size(107, 28);
            itemGetContainer.Name = "itemGetContainer";
            itemGetContainer.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemGetContainer.Size = new System.Drawing.Size(107, 28);
            itemGetContainer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemGetContainer.Text = "itemButtonConnect";
            itemGetContainer.TextSize = new System.Drawing.Size(0, 0);
            itemGetContainer.TextVisible = false;
            // 
            // itemDomains
            // 
            itemDomains.Control = cmbDomains;
            itemDomains.Location = new System.Drawing.Point(0, 0);
            itemDomains.Name = "itemDomains";
            itemDomains.Size = new System.Drawing.Size(333, 24);
            itemDomains.TextSize = new System.Drawing.Size(60, 13);
            // 
            // groupParameters
            // 
            groupParameters.Controls.Add(layoutControl2);
            groupParameters.Location = new System.Drawing.Point(2, 2);
            groupParameters.MaximumSize = new System.Drawing.Size(290, 0);
            groupParameters.MinimumSize = new System.Drawing.Size(290, 0);
            groupParameters.Name = "groupParameters";
            groupParameters.Size = new System.Drawing.Size(290, 390);
            groupParameters.TabIndex = 2;
            groupParameters.Text = "groupControl2";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(txtForestDescription);
            layoutControl2.Controls.Add(txtHostname);
            layoutControl2.Controls.Add(txtLogin);
            layoutControl2.Controls.Add(txtPassword);
            layoutControl2.Controls.Add(btnConnect);
            layoutControl2.Controls.Add(checkSsl);
            layoutControl2.Controls.Add(spinPort);
            layoutControl2.Controls.Add(checkCanUpdateGroupForExistingPersons);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 23);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(118, 272, 1253, 822);
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(286, 365);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // txtForestDescription
            // 
            txtForestDescription.Location = new System.Drawing.Point(2, 170);
            txtForestDescription.Name = "txtForestDescription";
            txtForestDescription.Properties.ReadOnly = true;
            txtForestDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtForestDescription.Size = new System.Drawing.Size(282, 165);
            txtForestDescription.StyleController = layoutControl2;
            txtForestDescription.TabIndex = 24;
            // 
            // txtHostname
            // 
            txtHostname.Location = new System.Drawing.Point(84, 4);
            txtHostname.Name = "txtHostname";
            txtHostname.Size = new System.Drawing.Size(198, 20);
            txtHostname.StyleController = layoutControl2;
            txtHostname.TabIndex = 16;
            txtHostname.Tag = "DomainName";
            // 
            // txtLogin
            // 
            txtLogin.Location = new System.Drawing.Point(84, 88);
            txtLogin.Name = "txtLogin";
            txtLogin.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            txtLogin.Size = new System.Drawing.Size(198, 20);
            txtLogin.StyleController = layoutControl2;
            txtLogin.TabIndex = 21;
            txtLogin.Tag = "Login";
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(84, 116);
            txtPassword.Name = "txtPassword";
            txtPassword.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            txtPassword.Properties.UseSystemPasswordChar = true;
            txtPassword.Size = new System.Drawing.Size(198, 20);
            txtPassword.StyleController = layoutControl2;
            txtPassword.TabIndex = 21;
            txtPassword.Tag = "Password";
            // 
            // btnConnect
            // 
            btnConnect.Location = new System.Drawing.Point(182, 144);
            btnConnect.MaximumSize = new System.Drawing.Size(100, 22);
            btnConnect.MinimumSize = new System.Drawing.Size(100, 22);
            btnConnect.Name = "btnConnect";
            btnConnect.Size = new System.Drawing.Size(100, 22);
            btnConnect.StyleController = layoutControl2;
            btnConnect.TabIndex = 23;
            btnConnect.Text = "btnConnect";
            btnConnect.Click += new System.EventHandler(BtnConnectClick);
            // 
            // checkSsl
            // 
            checkSsl.Location = new System.Drawing.Point(84, 32);
            checkSsl.Name = "checkSsl";
            checkSsl.Properties.Caption = "";
            checkSsl.Size = new System.Drawing.Size(198, 20);
            checkSsl.StyleController = layoutControl2;
            checkSsl.TabIndex = 24;
            checkSsl.MouseUp += new System.Windows.Forms.MouseEventHandler(CheckSslMouseUp);
            // 
            // spinPort
            // 
            spinPort.EditValue = new decimal(new int[] { 389, 0, 0, 0 });
            spinPort.Location = new System.Drawing.Point(84, 60);
            spinPort.Name = "spinPort";
            spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinPort.Properties.IsFloatValue = false;
            spinPort.Properties.MaskSettings.Set("mask", "N00");
            spinPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            spinPort.Size = new System.Drawing.Size(198, 20);
            spinPort.StyleController = layoutControl2;
            spinPort.TabIndex = 4;
            spinPort.Tag = "Port";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                itemHostname,
                itemPassword,
                emptySpaceItem1,
                itemConnect,
                layoutControlItem4,
                itemLogin,
                itemSsl,
                itemPort,
                itemCanUpdateGroupForExistingPersons});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(286, 365);
            layoutControlGroup1.TextVisible = false;
            // 
            // itemHostname
            // 
            itemHostname.Control = txtHostname;
            itemHostname.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemHostname.CustomizationFormText = "itemDomain";
            itemHostname.Location = new System.Drawing.Point(0, 0);
            itemHostname.Name = "itemHostname";
            itemHostname.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemHostname.Size = new System.Drawing.Size(286, 28);
            itemHostname.TextSize = new System.Drawing.Size(68, 13);
            // 
            // itemPassword
            // 
            itemPassword.Control = txtPassword;
            itemPassword.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemPassword.CustomizationFormText = "itemLogin";
            itemPassword.Location = new System.Drawing.Point(0, 112);
            itemPassword.Name = "itemPassword";
            itemPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPassword.Size = new System.Drawing.Size(286, 28);
            itemPassword.TextSize = new System.Drawing.Size(68, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 140);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(178, 28);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemConnect
            // 
            itemConnect.Control = btnConnect;
            itemConnect.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemConnect.CustomizationFormText = "itemButtonDiscover";
            itemConnect.Location = new System.Drawing.Point(178, 140);
            itemConnect.MaxSize = new System.Drawing.Size(108, 28);
            itemConnect.MinSize = new System.Drawing.Size(108, 28);
            itemConnect.Name = "itemConnect";
            itemConnect.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemConnect.Size = new System.Drawing.Size(108, 28);
            itemConnect.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemConnect.TextSize = new System.Drawing.Size(0, 0);
            itemConnect.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txtForestDescription;
            layoutControlItem4.Location = new System.Drawing.Point(0, 168);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(286, 169);
            layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // itemLogin
            // 
            itemLogin.Control = txtLogin;
            itemLogin.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemLogin.CustomizationFormText = "itemLogin";
            itemLogin.Location = new System.Drawing.Point(0, 84);
            itemLogin.Name = "itemLogin";
            itemLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLogin.Size = new System.Drawing.Size(286, 28);
            itemLogin.TextSize = new System.Drawing.Size(68, 13);
            // 
            // itemSsl
            // 
            itemSsl.Control = checkSsl;
            itemSsl.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemSsl.CustomizationFormText = "itemSsl";
            itemSsl.Location = new System.Drawing.Point(0, 28);
            itemSsl.Name = "itemSsl";
            itemSsl.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemSsl.Size = new System.Drawing.Size(286, 28);
            itemSsl.TextSize = new System.Drawing.Size(68, 13);
            // 
            // itemPort
            // 
            itemPort.Control = spinPort;
            itemPort.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemPort.CustomizationFormText = "Port";
            itemPort.Location = new System.Drawing.Point(0, 56);
            itemPort.Name = "itemPort";
            itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPort.Size = new System.Drawing.Size(286, 28);
            itemPort.TextSize = new System.Drawing.Size(68, 13);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(groupContainers);
            layoutControl1.Controls.Add(groupParameters);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1039, 70, 853, 757);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(635, 394);
            layoutControl1.TabIndex = 3;
            layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem2,
                layoutControlItem1});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(635, 394);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = groupContainers;
            layoutControlItem2.Location = new System.Drawing.Point(294, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(341, 394);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupParameters;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(294, 394);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // checkCanUpdateGroupForExistingPersons
            // 
            checkCanUpdateGroupForExistingPersons.Location = new System.Drawing.Point(210, 341);
            checkCanUpdateGroupForExistingPersons.Name = "checkCanUpdateGroupForExistingPersons";
            checkCanUpdateGroupForExistingPersons.Properties.Caption = "";
            checkCanUpdateGroupForExistingPersons.Size = new System.Drawing.Size(72, 20);
            checkCanUpdateGroupForExistingPersons.StyleController = layoutControl2;
            checkCanUpdateGroupForExistingPersons.TabIndex = 24;
            // 
            // itemCanUpdateGroupForExistingPersons
            // 
            itemCanUpdateGroupForExistingPersons.Control = checkCanUpdateGroupForExistingPersons;
            itemCanUpdateGroupForExistingPersons.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            itemCanUpdateGroupForExistingPersons.CustomizationFormText = "itemCanUpdateGroupForExistingPersons";
            itemCanUpdateGroupForExistingPersons.Location = new System.Drawing.Point(0, 337);
            itemCanUpdateGroupForExistingPersons.Name = "itemCanUpdateGroupForExistingPersons";
            itemCanUpdateGroupForExistingPersons.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemCanUpdateGroupForExistingPersons.Size = new System.Drawing.Size(286, 28);
            itemCanUpdateGroupForExistingPersons.Text = "itemCanUpdateGroupForExistingPersons";
            itemCanUpdateGroupForExistingPersons.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            itemCanUpdateGroupForExistingPersons.TextSize = new System.Drawing.Size(194, 13);
            itemCanUpdateGroupForExistingPersons.TextToControlDistance = 12;
            // 
            // ActiveDirectoryImportSourceParametersEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ActiveDirectoryImportSourceParametersEdit";
            Size = new System.Drawing.Size(635, 394);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)treeListGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupContainers).EndInit();
            groupContainers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbDomains.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemGetContainer).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDomains).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupParameters).EndInit();
            groupParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtForestDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtHostname.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLogin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkSsl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinPort.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemHostname).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemConnect).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemLogin).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemSsl).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemPort).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkCanUpdateGroupForExistingPersons.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemCanUpdateGroupForExistingPersons).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeListGroups;
        private DevExpress.XtraEditors.GroupControl groupContainers;
        private DevExpress.XtraEditors.GroupControl groupParameters;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtHostname;
        private DevExpress.XtraLayout.LayoutControlItem itemHostname;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraLayout.LayoutControlItem itemLogin;
        private DevExpress.XtraLayout.LayoutControlItem itemPassword;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemConnect;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SimpleButton btnGetContainers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem itemGetContainer;
        private DevExpress.XtraEditors.MemoEdit txtForestDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDomains;
        private DevExpress.XtraLayout.LayoutControlItem itemDomains;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraEditors.CheckEdit checkSsl;
        private DevExpress.XtraLayout.LayoutControlItem itemSsl;
        private DevExpress.XtraEditors.SpinEdit spinPort;
        private DevExpress.XtraLayout.LayoutControlItem itemPort;
        private DevExpress.XtraEditors.CheckEdit checkCanUpdateGroupForExistingPersons;
        private DevExpress.XtraLayout.LayoutControlItem itemCanUpdateGroupForExistingPersons;
    }
}
