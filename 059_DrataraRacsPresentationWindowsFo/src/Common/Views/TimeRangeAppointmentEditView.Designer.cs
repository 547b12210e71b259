using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class TimeRangeAppointmentEditView
    {
        private System.ComponentModel.IContainer components = null;

        private TimeEdit timeEnd;
        private TimeEdit timeStart;
        private LayoutControl layoutControl1;
        private MemoEdit txtDescription;
        private LookUpEdit lueValues;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem2;
        internal SimpleButton btnCancel;
        internal SimpleButton btnOK;
        internal LayoutControlItem itemStartTime;
        internal LayoutControlItem itemEndTime;
        internal LayoutControlItem itemValue;
        internal LayoutControlItem itemDescription;
        private CheckEdit chxToEndOfTheDay;
        private CheckEdit chxFromBeginOfTheDay;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        internal LayoutControlGroup groupStartTime;
        internal LayoutControlGroup groupEndTime;
        internal LayoutControlGroup groupValue;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timeEnd = new TimeEdit();
            layoutControl1 = new LayoutControl();
            chxToEndOfTheDay = new CheckEdit();
            txtDescription = new MemoEdit();
            lueValues = new LookUpEdit();
            timeStart = new TimeEdit();
            btnOK = new SimpleButton();
            chxFromBeginOfTheDay = new CheckEdit();
            btnCancel = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            groupStartTime = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            itemStartTime = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            groupEndTime = new LayoutControlGroup();
            itemEndTime = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            groupValue = new LayoutControlGroup();
            itemValue = new LayoutControlItem();
            itemDescription = new LayoutControlItem();
            dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)timeEnd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chxToEndOfTheDay.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueValues.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeStart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxFromBeginOfTheDay.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupStartTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemStartTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupEndTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemEndTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider1).BeginInit();
            SuspendLayout();
            // 
            // timeEnd
            // 
            timeEnd.EditValue = "00:00";
            timeEnd.Location = new System.Drawing.Point(69, 145);
            timeEnd.Name = "timeEnd";
            timeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            timeEnd.Properties.Mask.EditMask = "t";
            timeEnd.Size = new System.Drawing.Size(115, 20);
            timeEnd.StyleController = layoutControl1;
            timeEnd.TabIndex = 21;

            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(chxToEndOfTheDay);
            layoutControl1.Controls.Add(txtDescription);
            layoutControl1.Controls.Add(lueValues);
            layoutControl1.Controls.Add(timeStart);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Controls.Add(chxFromBeginOfTheDay);
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(timeEnd);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(377, 332);
            layoutControl1.TabIndex = 37;
            layoutControl1.Text = "layoutControl1";
            // 
            // chxToEndOfTheDay
            // 
            chxToEndOfTheDay.AutoSizeInLayoutControl = true;
            chxToEndOfTheDay.Location = new System.Drawing.Point(9, 117);
            chxToEndOfTheDay.Name = "chxToEndOfTheDay";
            chxToEndOfTheDay.Properties.Caption = "To end of the day";
            chxToEndOfTheDay.Size = new System.Drawing.Size(109, 20);
            chxToEndOfTheDay.StyleController = layoutControl1;
            chxToEndOfTheDay.TabIndex = 34;
            chxToEndOfTheDay.CheckedChanged += ChxToEndOfTheDayCheckedChanged;
            // 
            // txtDescription
            // 
            txtDescription.Location = new System.Drawing.Point(69, 232);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(299, 62);
            txtDescription.StyleController = layoutControl1;
            txtDescription.TabIndex = 32;
            // 
            // lueValues
            // 
            lueValues.Location = new System.Drawing.Point(69, 204);
            lueValues.Name = "lueValues";
            lueValues.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            lueValues.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Code", "Value"), new LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            lueValues.Properties.DisplayMember = "Name";
            lueValues.Properties.NullText = "[]";
            lueValues.Properties.ValueMember = "ID";
            lueValues.Size = new System.Drawing.Size(299, 20);
            lueValues.StyleController = layoutControl1;
            lueValues.TabIndex = 31;
            // 
            // timeStart
            // 
            timeStart.EditValue = "00:00";
            timeStart.Location = new System.Drawing.Point(69, 58);
            timeStart.Name = "timeStart";
            timeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            timeStart.Properties.Mask.EditMask = "t";
            timeStart.Size = new System.Drawing.Size(115, 20);
            timeStart.StyleController = layoutControl1;
            timeStart.TabIndex = 19;

            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(219, 305);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(76, 22);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 29;
            btnOK.Text = "OK";
            btnOK.Click += BtnOkClick;
            // 
            // chxFromBeginOfTheDay
            // 
            chxFromBeginOfTheDay.AutoSizeInLayoutControl = true;
            chxFromBeginOfTheDay.Location = new System.Drawing.Point(9, 30);
            chxFromBeginOfTheDay.Name = "chxFromBeginOfTheDay";
            chxFromBeginOfTheDay.Properties.Caption = "From begin of the day";
            chxFromBeginOfTheDay.Size = new System.Drawing.Size(129, 20);
            chxFromBeginOfTheDay.StyleController = layoutControl1;
            chxFromBeginOfTheDay.TabIndex = 33;
            chxFromBeginOfTheDay.CheckedChanged += ChxFromBeginOfTheDayCheckedChanged;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(299, 305);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(76, 22);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 30;
            btnCancel.Text = "Cancel";
            btnCancel.Click += BtnCancelClick;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, emptySpaceItem2, groupStartTime, groupEndTime, groupValue });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(377, 332);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btnCancel;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(297, 303);
            layoutControlItem3.MaxSize = new System.Drawing.Size(80, 26);
            layoutControlItem3.MinSize = new System.Drawing.Size(80, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(80, 29);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnOK;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(217, 303);
            layoutControlItem4.MaxSize = new System.Drawing.Size(80, 26);
            layoutControlItem4.MinSize = new System.Drawing.Size(80, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(80, 29);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 303);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(217, 29);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupStartTime
            // 
            groupStartTime.CustomizationFormText = "groupStartTime";
            groupStartTime.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, itemStartTime, emptySpaceItem1 });
            groupStartTime.Location = new System.Drawing.Point(0, 0);
            groupStartTime.Name = "groupStartTime";
            groupStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupStartTime.Size = new System.Drawing.Size(377, 87);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = chxFromBeginOfTheDay;
            layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.FillControlToClientArea = false;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem1.Size = new System.Drawing.Size(367, 28);
            layoutControlItem1.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // itemStartTime
            // 
            itemStartTime.Control = timeStart;
            itemStartTime.CustomizationFormText = "Start time:";
            itemStartTime.Location = new System.Drawing.Point(0, 28);
            itemStartTime.Name = "itemStartTime";
            itemStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemStartTime.Size = new System.Drawing.Size(183, 28);
            itemStartTime.Text = "Start time:";
            itemStartTime.TextSize = new System.Drawing.Size(57, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(183, 28);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(184, 28);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupEndTime
            // 
            groupEndTime.CustomizationFormText = "groupEndTime";
            groupEndTime.Items.AddRange(new BaseLayoutItem[] { itemEndTime, layoutControlItem2, emptySpaceItem3 });
            groupEndTime.Location = new System.Drawing.Point(0, 87);
            groupEndTime.Name = "groupEndTime";
            groupEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupEndTime.Size = new System.Drawing.Size(377, 87);
            // 
            // itemEndTime
            // 
            itemEndTime.Control = timeEnd;
            itemEndTime.CustomizationFormText = "End time:";
            itemEndTime.Location = new System.Drawing.Point(0, 28);
            itemEndTime.Name = "itemEndTime";
            itemEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemEndTime.Size = new System.Drawing.Size(183, 28);
            itemEndTime.Text = "End time:";
            itemEndTime.TextSize = new System.Drawing.Size(57, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = chxToEndOfTheDay;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem2.Size = new System.Drawing.Size(367, 28);
            layoutControlItem2.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(183, 28);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(184, 28);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupValue
            // 
            groupValue.CustomizationFormText = "groupValue";
            groupValue.Items.AddRange(new BaseLayoutItem[] { itemValue, itemDescription });
            groupValue.Location = new System.Drawing.Point(0, 174);
            groupValue.Name = "groupValue";
            groupValue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            groupValue.Size = new System.Drawing.Size(377, 129);
            // 
            // itemValue
            // 
            itemValue.Control = lueValues;
            itemValue.CustomizationFormText = "Value";
            itemValue.Location = new System.Drawing.Point(0, 0);
            itemValue.Name = "itemValue";
            itemValue.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemValue.Size = new System.Drawing.Size(367, 28);
            itemValue.Text = "Value";
            itemValue.TextSize = new System.Drawing.Size(57, 13);
            // 
            // itemDescription
            // 
            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new System.Drawing.Point(0, 28);
            itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            itemDescription.MinSize = new System.Drawing.Size(78, 70);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new System.Drawing.Size(367, 70);
            itemDescription.SizeConstraintsType = SizeConstraintsType.Custom;
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new System.Drawing.Size(57, 13);
            // 
            // dxErrorProvider1
            // 
            dxErrorProvider1.ContainerControl = this;
            // 
            // TimeRangeAppointmentEditView
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(377, 332);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "TimeRangeAppointmentEditView";
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)timeEnd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chxToEndOfTheDay.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueValues.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeStart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxFromBeginOfTheDay.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupStartTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemStartTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupEndTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemEndTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
