using System;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OperatorSessionDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView,
        Application.Views.StandardView.IOperatorSessionDetailsView,
        Application.Views.StandardView.IOperatorSessionDetailsViewLocalizableElements,
        Application.Views.StandardView.IOperatorSessionDetailsViewEvents
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.DateEdit dateTimestamp;
        private DevExpress.XtraEditors.DateEdit dateTimeLastActivity;
        private DevExpress.XtraEditors.TextEdit txtHostname;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraLayout.LayoutControlItem itemHostname;
        private DevExpress.XtraLayout.LayoutControlItem itemLogin;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem itemOperator;
        private DevExpress.XtraLayout.LayoutControlItem itemTimestamp;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeLastActivity;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public OperatorSessionDetailsView()
        {
            InitializeComponent();

            HideToolbar();
        }

        private void OperatorSessionDetailControlLoad(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        /// <summary>
        /// Sets controls mode.
        /// </summary>
        private void SetControlsEditMode()
        {
            Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper.SetChildsReadOnly(this, true);
        }

        /// <summary>
        /// Chances operations state as requested.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandState"></param>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)CommonCommandsCodes.Edit:
                    break;

                case (short)CommonCommandsCodes.PrintPreview:
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;  //Hiding print Icon
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Clears control values.
        /// </summary>
        public override void ClearControls()
        {
            txtOperator.Text = String.Empty;
            txtHostname.Text = String.Empty;
            dateTimestamp.EditValue = null;
        }

        /// <summary>
        /// Gets or sets event handler for the view. 
        /// </summary>
        public new Application.Views.StandardView.IOperatorSessionDetailsViewEvents EventsHandler
        {
            get { return (Application.Views.StandardView.IOperatorSessionDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fill controls with data.
        /// </summary>
        public void FillControls(Dratara.Domain.Security.Entities.Session operatorSession)
        {
            if (operatorSession != null)
            {
                dateTimestamp.EditValue = operatorSession.LoginTime;
                txtOperator.Text = operatorSession.Operator.Name;
                dateTimeLastActivity.EditValue = operatorSession.LastActivity;
                txtHostname.Text = operatorSession.Hostname;
                txtLogin.Text = operatorSession.Operator.Login;
            }
        }

        /// <summary>
        /// Called when [test command].
        /// </summary>
        public void OnTestCommand()
        {

            EventsHandler?.OnTestCommand();
        }

        public string LabelOperator
        {
            set { itemOperator.Text = itemOperator.CustomizationFormText = value; }
        }

        public string LabelHostname
        {
            set { itemHostname.Text = itemHostname.CustomizationFormText = value; }
        }

        public string LabelTimestamp
        {
            set { itemTimestamp.Text = itemTimestamp.CustomizationFormText = value; }
        }

        public string LabelTimeLastActivity
        {
            set { itemTimeLastActivity.Text = itemTimeLastActivity.CustomizationFormText = value; }
        }

        public string LabelLogin
        {
            set { itemLogin.Text = itemLogin.CustomizationFormText = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        /// <summary>
        /// Disposes the view.
        /// </summary>
        public override void DisposeView()
        {
            dateTimestamp.Dispose();

            //make sure closing will be successfully even if there will be troubles when closing is started
            FreeObjectsInternal();
            base.DisposeView();
        }

        /// <summary>
        /// internal method to be sure that all event handlers will be diposed when view closes
        /// </summary>
        private void FreeObjectsInternal()
        {
            try
            {
                var type = GetType();
                var fields = type.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                foreach (var field in fields.Where(fi => fi.FieldType.IsArray).ToList())
                    DisposeArrayObjectsAndClearEventHandlers(field);

                foreach (var field in fields.Where(fi => !fi.FieldType.IsArray).Skip(1).ToList())
                {
                    var fieldValue = field.GetValue(this);
                    if (fieldValue != null)
                        DisposeObjectAndClearEventHandlers(fieldValue, field);
                }
            }
            catch { }
        }

        /// <summary>
        /// disposing each object in array if it has Dispose() method, and clearing all array
        /// </summary>
        /// <param name="fieldInfo">field object contains array</param>
        private void DisposeArrayObjectsAndClearEventHandlers(System.Reflection.FieldInfo fieldInfo)
        {

            if (fieldInfo.GetValue(this) is object[] array)
            {
                foreach (var o in array)
                    if (o != null)
                    {
                        var eventPropertyInfo = o.GetType().GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        if (eventPropertyInfo != null)
                            (eventPropertyInfo.GetValue(o, null) as System.ComponentModel.EventHandlerList)?.Dispose();

                        var methodInfo = o.GetType().GetMethod("Dispose");
                        if (methodInfo != null)
                            methodInfo.Invoke(o, null);
                    }
            }
            //we can not Clear the array, if we will clear it, there will no exception, but if user will close form without actual saving
            //we will have NullReferenceException due to array consistency failure
        }

        private void DisposeObjectAndClearEventHandlers(object fieldValue, System.Reflection.FieldInfo fieldInfo)
        {
            //remove all event handlers
            var eventPropertyInfo = fieldValue.GetType().GetProperty("Events", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (eventPropertyInfo != null)
                (eventPropertyInfo.GetValue(fieldValue, null) as System.ComponentModel.EventHandlerList)?.Dispose();

            //try to dispose object through Dispose() method
            var methodInfo = fieldValue.GetType().GetMethod("Dispose");
            if (methodInfo != null)
            {
                methodInfo.Invoke(fieldValue, null);
            }
            else
            {
                //if we have no Dispose method, then we have no choise, buth have object released by GC manually free reference to it
                fieldInfo.SetValue(this, null);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperatorSessionDetailsView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtHostname = new DevExpress.XtraEditors.TextEdit();
            this.dateTimestamp = new DevExpress.XtraEditors.DateEdit();
            this.dateTimeLastActivity = new DevExpress.XtraEditors.DateEdit();
            this.itemOperator = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemHostname = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimestamp = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimeLastActivity = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimestamp.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimestamp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeLastActivity.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeLastActivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHostname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimestamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeLastActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.dateTimestamp);
            this.layoutControl1.Controls.Add(this.txtHostname);
            this.layoutControl1.Controls.Add(this.txtOperator);
            this.layoutControl1.Controls.Add(this.dateTimeLastActivity);
            this.layoutControl1.Controls.Add(this.txtLogin);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(560, 364, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(726, 296);
            this.layoutControl1.Controls.SetChildIndex(this.txtLogin, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateTimeLastActivity, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtOperator, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtHostname, 0);
            this.layoutControl1.Controls.SetChildIndex(this.dateTimestamp, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.groupGeneral});
            this.layoutControlGroup1.Size = new System.Drawing.Size(726, 296);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 198);
            this.emptySpaceItem1.Size = new System.Drawing.Size(726, 98);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(722, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(726, 31);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(726, 20);
            // 
            // txtOperator
            // 
            this.controlIdExtender.SetControlId(this.txtOperator, null);
            this.txtOperator.Location = new System.Drawing.Point(101, 115);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(349, 20);
            this.txtOperator.StyleController = this.layoutControl1;
            this.txtOperator.TabIndex = 6;
            // 
            // txtLogin
            // 
            this.controlIdExtender.SetControlId(this.txtLogin, null);
            this.txtLogin.Location = new System.Drawing.Point(101, 171);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(349, 20);
            this.txtLogin.StyleController = this.layoutControl1;
            this.txtLogin.TabIndex = 9;
            // 
            // txtHostname
            // 
            this.controlIdExtender.SetControlId(this.txtHostname, null);
            this.txtHostname.Location = new System.Drawing.Point(101, 143);
            this.txtHostname.Name = "txtHostname";
            this.txtHostname.Size = new System.Drawing.Size(349, 20);
            this.txtHostname.StyleController = this.layoutControl1;
            this.txtHostname.TabIndex = 9;
            // 
            // dateTimestamp
            // 
            this.controlIdExtender.SetControlId(this.dateTimestamp, null);
            this.dateTimestamp.EditValue = null;
            this.dateTimestamp.Location = new System.Drawing.Point(101, 59);
            this.dateTimestamp.Name = "dateTimestamp";
            this.dateTimestamp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((((((DevExpress.XtraEditors.Controls.ButtonPredefines.Plus | DevExpress.XtraEditors.Controls.ButtonPredefines.OpenText)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.MRU)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.Left)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.Right))), "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateTimestamp.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateTimestamp.Properties.Mask.EditMask = "G";
            this.dateTimestamp.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateTimestamp.Size = new System.Drawing.Size(349, 20);
            this.dateTimestamp.StyleController = this.layoutControl1;
            this.dateTimestamp.TabIndex = 12;
            // 
            // dateTimeLastActivity
            // 
            this.controlIdExtender.SetControlId(this.dateTimeLastActivity, null);
            this.dateTimeLastActivity.EditValue = new System.DateTime(2020, 3, 19, 0, 0, 0, 0);
            this.dateTimeLastActivity.Location = new System.Drawing.Point(101, 87);
            this.dateTimeLastActivity.Name = "dateTimeLastActivity";
            this.dateTimeLastActivity.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(((((((DevExpress.XtraEditors.Controls.ButtonPredefines.Plus | DevExpress.XtraEditors.Controls.ButtonPredefines.OpenText)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.MRU)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.Left)
                            | DevExpress.XtraEditors.Controls.ButtonPredefines.Right))))});
            this.dateTimeLastActivity.Properties.Mask.EditMask = "G";
            this.dateTimeLastActivity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateTimeLastActivity.Size = new System.Drawing.Size(349, 20);
            this.dateTimeLastActivity.StyleController = this.layoutControl1;
            this.dateTimeLastActivity.TabIndex = 15;
            // 
            // itemOperator
            // 
            this.itemOperator.Control = this.txtOperator;
            this.itemOperator.CustomizationFormText = "Operator:";
            this.itemOperator.Location = new System.Drawing.Point(0, 56);
            this.itemOperator.MaxSize = new System.Drawing.Size(451, 28);
            this.itemOperator.MinSize = new System.Drawing.Size(451, 28);
            this.itemOperator.Name = "itemOperator";
            this.itemOperator.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOperator.Size = new System.Drawing.Size(451, 28);
            this.itemOperator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemOperator.Text = "Operator:";
            this.itemOperator.TextSize = new System.Drawing.Size(82, 13);
            // 
            // itemLogin
            // 
            this.itemLogin.Control = this.txtLogin;
            this.itemLogin.CustomizationFormText = "Login:";
            this.itemLogin.Location = new System.Drawing.Point(0, 112);
            this.itemLogin.Name = "itemLogin";
            this.itemLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLogin.Size = new System.Drawing.Size(451, 28);
            this.itemLogin.TextSize = new System.Drawing.Size(82, 13);
            // 
            // itemHostname
            // 
            this.itemHostname.Control = this.txtHostname;
            this.itemHostname.CustomizationFormText = "Address:";
            this.itemHostname.Location = new System.Drawing.Point(0, 84);
            this.itemHostname.Name = "itemHostname";
            this.itemHostname.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHostname.Size = new System.Drawing.Size(451, 28);
            this.itemHostname.Text = "Hostname:";
            this.itemHostname.TextSize = new System.Drawing.Size(82, 13);
            // 
            // itemTimestamp
            // 
            this.itemTimestamp.Control = this.dateTimestamp;
            this.itemTimestamp.CustomizationFormText = "Sending date:";
            this.itemTimestamp.Location = new System.Drawing.Point(0, 0);
            this.itemTimestamp.Name = "itemTimestamp";
            this.itemTimestamp.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimestamp.Size = new System.Drawing.Size(451, 28);
            this.itemTimestamp.Text = "Timestamp:";
            this.itemTimestamp.TextSize = new System.Drawing.Size(82, 13);
            // 
            // itemTimeLastActivity
            // 
            this.itemTimeLastActivity.Control = this.dateTimeLastActivity;
            this.itemTimeLastActivity.CustomizationFormText = "Sending date:";
            this.itemTimeLastActivity.Location = new System.Drawing.Point(0, 28);
            this.itemTimeLastActivity.Name = "itemTimeLastActivity";
            this.itemTimeLastActivity.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeLastActivity.Size = new System.Drawing.Size(451, 28);
            this.itemTimeLastActivity.Text = "TimeLastActivity:";
            this.itemTimeLastActivity.TextSize = new System.Drawing.Size(82, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(457, 31);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(269, 167);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTimestamp,
            this.itemTimeLastActivity,
            this.itemOperator,
            this.itemHostname,
            this.itemLogin});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(457, 167);
            this.groupGeneral.Text = " General";
            // 
            // OperatorSessionDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "OperatorSessionDetailsView";
            this.Size = new System.Drawing.Size(726, 316);
            this.Load += new System.EventHandler(this.OperatorSessionDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimestamp.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimestamp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeLastActivity.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeLastActivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHostname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimestamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeLastActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
