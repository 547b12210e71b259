/*
 * Displays and collects one terminal record: ID, name, dotted address, access point, operation
 * mode, two flags, description, and front and rear allowed-floor lists. Callers first load the
 * lookup sources (operation modes, access points, floor lists), then call FillControls or
 * ClearControls, and read edited values back through the get-only properties. Those properties
 * read the editors directly on each access, so nothing is cached between calls. The label setters
 * only change captions, and InitializeComponent builds the whole layout during construction.
 */
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OtisVirtualTerminalDetailsControl : UserControl
    {
        private IContainer components;
        internal LayoutControl layoutControl2;
        internal TextEdit txtName;
        internal MemoEdit txtDescription;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem itemName;
        private LayoutControlItem itemDescription;
        internal TextEdit txtID;
        private LayoutControlItem itemID;
        internal TextEdit txtAddress;
        private LayoutControlItem itemAddress;
        private BehaviorManager behaviorManager1;
        private ImageComboBoxEdit cmbOperationMode;
        private CheckEdit checkEditAuditRecord;
        private CheckEdit checkEditPinCodeEntry;
        private LayoutControlItem itemPinCodeEntry;
        private LayoutControlItem itemAuditRecord;
        private LayoutControlItem itemOperationMode;
        private LayoutControlGroup groupAllowedFloors;
        private CheckableFloorListControl checkableFloorListControlRear;
        private CheckableFloorListControl checkableFloorListControlFront;
        private LayoutControlGroup groupFront;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup groupRear;
        private LayoutControlItem layoutControlItem2;
        private LookUpEdit lueAccessPoint;
        private LayoutControlItem itemAccessPoint;
        private LabelControl lblNotificationAccessPointInfo;
        private LayoutControlItem layoutControlItem3;

        public OtisVirtualTerminalDetailsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Delete button added to lueAccessPoint in InitializeComponent; the Combo
        /// button falls through unchanged. Setting EditValue to null makes the editor show the text
        /// set by LabelAccessPointNullText.
        /// </summary>
        private void LueAccessPointButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lueAccessPoint.EditValue = null;
            }
        }

        /// <summary>
        /// Keeps the ID row visible but disabled, whereas HideIdField removes the row from the
        /// layout altogether.
        /// </summary>
        public void DisableFieldId()
        {
            itemID.Enabled = false;
        }

        /// <summary>
        /// Resets editor values only: the access point DataSource and the operation mode items stay
        /// loaded, so FillControls can be called afterwards without reloading them.
        /// </summary>
        public void ClearControls()
        {
            txtID.Text = string.Empty;
            
            txtName.Text = string.Empty;
            txtAddress.Text = string.Empty;

            lueAccessPoint.EditValue = null;
            cmbOperationMode.EditValue = null;
            checkEditPinCodeEntry.Checked = false;
            checkEditAuditRecord.Checked = false;
            txtDescription.Text = string.Empty;
            checkableFloorListControlFront.Clear();
            checkableFloorListControlRear.Clear();
        }

        /// <summary>
        /// Floor selections are not set here; they come from FillAllowedFrontFloors and
        /// FillAllowedRearFloors. The access point is assigned by ID, which the lookup matches
        /// against ValueMember "ID" before showing "Name", so FillAccessPoints should run first for
        /// the name to appear.
        /// </summary>
        public void FillControls(OtisVirtualTerminal otisVirtualTerminal)
        {
            txtID.Text = otisVirtualTerminal.ID.ToString();
            txtName.Text = otisVirtualTerminal.Name;
            txtAddress.Text = otisVirtualTerminal.Address;


            lueAccessPoint.EditValue = otisVirtualTerminal.AccessPointID;

            cmbOperationMode.EditValue = otisVirtualTerminal.OperationMode;
            checkEditPinCodeEntry.Checked = otisVirtualTerminal.PinCodeEntry;
            checkEditAuditRecord.Checked = otisVirtualTerminal.AuditRecord;
            txtDescription.Text = otisVirtualTerminal.Description;
        }

        public void FillOperationModes(IList<ListItem> operationModes)
        {
            // The byte type passed here matches OperationMode, which reads the selection back as a
            // byte.
            cmbOperationMode.AddItemsFromListItems(operationModes, typeof(byte), false);
        }

        public void FillAllowedFrontFloors(IList<CheckableAccessFloor> floors)
        {
            checkableFloorListControlFront.FillFloors(floors);
        }

        public void FillAllowedRearFloors(IList<CheckableAccessFloor> floors)
        {
            checkableFloorListControlRear.FillFloors(floors);
        }

        /// <summary>
        /// Items must expose ID and Name properties, because the lookup columns, ValueMember and
        /// DisplayMember set in InitializeComponent refer to them.
        /// </summary>
        public void FillAccessPoints(IList<AccessPoint> points)
        {
            lueAccessPoint.Properties.DataSource = points;
        }

        public void HideIdField()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// After ClearControls, cmbOperationMode.EditValue is null, so the OperationMode result
        /// then depends on how AsByteValue treats null.
        /// </summary>
        public string ObjectName => txtName.Text;
        public string Address => txtAddress.Text;
        public byte OperationMode => cmbOperationMode.EditValue.AsByteValue();
        public bool PinCodeEntry => checkEditPinCodeEntry.Checked;
        public bool AuditRecord => checkEditAuditRecord.Checked;
        public string Description => txtDescription.Text;
        public IList<int> AllowedFrontFloorIds => checkableFloorListControlFront.GetSelectedObjectsIds();
        public IList<int> AllowedRearFloorIds => checkableFloorListControlRear.GetSelectedObjectsIds();
        public int? AccessPointID => lueAccessPoint.EditValue.AsNullableIntValue();

        public string LabelName
        {
            // The chained assignment gives the caption and the customization-form text the same
            // value.
            set => itemName.Text = itemName.CustomizationFormText = value;
        }

        public string LabelAddress
        {
            set => itemAddress.Text = itemAddress.CustomizationFormText = value;
        }
        public string LabelOperationMode
        {
            set => itemOperationMode.Text = itemOperationMode.CustomizationFormText = value;
        }
        public string LabelPinCodeEntry
        {
            set => itemPinCodeEntry.Text = itemPinCodeEntry.CustomizationFormText = value;
        }
        public string LabelAuditRecord
        {
            set => itemAuditRecord.Text = itemAuditRecord.CustomizationFormText = value;
        }
        public string LabelDescription
        {
            set => itemDescription.Text = itemDescription.CustomizationFormText = value;
        }
        public string LabelAccessPoint
        {
            set => itemAccessPoint.Text = itemAccessPoint.CustomizationFormText = value;
        }
        public string LabelAccessPointNullText
        {
            set => lueAccessPoint.Properties.NullText = value;
        }
        public string LabelNotificationAccessPointInfoText
        {
            set => lblNotificationAccessPointInfo.Text = value; 
        }
        public string GroupGeneralText
        {
            set => groupGeneral.Text = groupGeneral.CustomizationFormText = value;
        }
        /// <summary>
        /// Unlike GroupGeneralText, these group setters change only the visible Text.
        /// </summary>
        public string GroupAllowedFloors
        {
            set => groupAllowedFloors.Text = value;
        }
        public string GroupFrontFloors
        {
            set => groupFront.Text = value;
        }
        public string GroupRearFloors
        {
            set => groupRear.Text = value;
        }

        public string LueDeviceObjectClearButtonText
        {
            set => new SuperToolTipSetupArgs().Title.Text = value;
        }

        /// <summary>
        /// Removes every editor button, including the Delete button that LueAccessPointButtonClick
        /// handles, so the access point can no longer be cleared with a button.
        /// </summary>
        public void ClearComboBoxesButtons()
        {
            cmbOperationMode.Properties.Buttons.Clear();
            lueAccessPoint.Properties.Buttons.Clear();
        }

        /// <summary>
        /// Each of these setters forwards one value to both floor lists so the front and rear
        /// captions stay identical.
        /// </summary>
        public string GridColumnFloorNameCaption
        {
            set
            {
                checkableFloorListControlFront.GridColumnFloorNameCaption = value;
                checkableFloorListControlRear.GridColumnFloorNameCaption = value;
            }
        }

        public string ButtonCheckAllText
        {
            set
            {
                checkableFloorListControlFront.ButtonCheckAllText = value;
                checkableFloorListControlRear.ButtonCheckAllText = value;
            }
        }

        public string ButtonUncheckAllText
        {
            set
            {
                checkableFloorListControlFront.ButtonUncheckAllText = value;
                checkableFloorListControlRear.ButtonUncheckAllText = value;
            }
        }

        public void HideSelectButtons()
        {
            checkableFloorListControlFront.HideSelectButtons();
            checkableFloorListControlRear.HideSelectButtons();
        }

        /// <summary>
        /// groupFront and groupRear are children of groupAllowedFloors, so one visibility value
        /// shows or hides both lists together.
        /// </summary>
        public LayoutVisibility AllowedFloorsListVisibility
        {
            get => groupAllowedFloors.Visibility;
            set => groupAllowedFloors.Visibility = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every component gets BeginInit and SuspendLayout before its properties are set, and
        /// EndInit and ResumeLayout afterwards, so the layout is computed once the whole tree is
        /// complete. The editors go into layoutControl2 and are placed by LayoutControlItems inside
        /// groupGeneral, with the front and rear floor groups side by side. txtAddress uses a
        /// regular-expression mask of four dot-separated numbers, each from 0 to 255, with
        /// auto-complete. txtID is read-only, and only lueAccessPoint gets a Delete button and a
        /// ButtonClick handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OtisVirtualTerminalDetailsControl));
            layoutControl2 = new LayoutControl();
            lueAccessPoint = new LookUpEdit();
            checkableFloorListControlRear = new CheckableFloorListControl();
            checkableFloorListControlFront = new CheckableFloorListControl();
            cmbOperationMode = new ImageComboBoxEdit();
            checkEditAuditRecord = new CheckEdit();
            checkEditPinCodeEntry = new CheckEdit();
            txtAddress = new TextEdit();
            txtID = new TextEdit();
            txtName = new TextEdit();
            txtDescription = new MemoEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            groupGeneral = new LayoutControlGroup();
            itemName = new LayoutControlItem();
            itemID = new LayoutControlItem();
            itemAddress = new LayoutControlItem();
            itemPinCodeEntry = new LayoutControlItem();
            itemAuditRecord = new LayoutControlItem();
            itemOperationMode = new LayoutControlItem();
            itemDescription = new LayoutControlItem();
            groupAllowedFloors = new LayoutControlGroup();
            groupFront = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            groupRear = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            itemAccessPoint = new LayoutControlItem();
            behaviorManager1 = new BehaviorManager();
            lblNotificationAccessPointInfo = new LabelControl();
            layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)lueAccessPoint.Properties).BeginInit();
            ((ISupportInitialize)cmbOperationMode.Properties).BeginInit();
            ((ISupportInitialize)checkEditAuditRecord.Properties).BeginInit();
            ((ISupportInitialize)checkEditPinCodeEntry.Properties).BeginInit();
            ((ISupportInitialize)txtAddress.Properties).BeginInit();
            ((ISupportInitialize)txtID.Properties).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)txtDescription.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)groupGeneral).BeginInit();
            ((ISupportInitialize)itemName).BeginInit();
            ((ISupportInitialize)itemID).BeginInit();
            ((ISupportInitialize)itemAddress).BeginInit();
            ((ISupportInitialize)itemPinCodeEntry).BeginInit();
            ((ISupportInitialize)itemAuditRecord).BeginInit();
            ((ISupportInitialize)itemOperationMode).BeginInit();
            ((ISupportInitialize)itemDescription).BeginInit();
            ((ISupportInitialize)groupAllowedFloors).BeginInit();
            ((ISupportInitialize)groupFront).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)groupRear).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)itemAccessPoint).BeginInit();
            ((ISupportInitialize)behaviorManager1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();

            layoutControl2.Controls.Add(lblNotificationAccessPointInfo);
            layoutControl2.Controls.Add(lueAccessPoint);
            layoutControl2.Controls.Add(checkableFloorListControlRear);
            layoutControl2.Controls.Add(checkableFloorListControlFront);
            layoutControl2.Controls.Add(cmbOperationMode);
            layoutControl2.Controls.Add(checkEditAuditRecord);
            layoutControl2.Controls.Add(checkEditPinCodeEntry);
            layoutControl2.Controls.Add(txtAddress);
            layoutControl2.Controls.Add(txtID);
            layoutControl2.Controls.Add(txtName);
            layoutControl2.Controls.Add(txtDescription);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsItemText.TextAlignMode = TextAlignMode.AlignInLayoutControl;
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(738, 661);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";

            lueAccessPoint.Location = new Point(118, 143);
            lueAccessPoint.Name = "lueAccessPoint";
            lueAccessPoint.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo),
                new EditorButton(ButtonPredefines.Delete)
            });
            lueAccessPoint.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("ID", "ID"),
                new LookUpColumnInfo("Name", "Name", 80, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)
            });
            lueAccessPoint.Properties.DisplayMember = "Name";
            lueAccessPoint.Properties.NullText = "";
            lueAccessPoint.Properties.ValueMember = "ID";
            lueAccessPoint.Size = new Size(612, 28);
            lueAccessPoint.StyleController = layoutControl2;
            lueAccessPoint.TabIndex = 27;
            lueAccessPoint.ButtonClick += new ButtonPressedEventHandler(LueAccessPointButtonClick);

            checkableFloorListControlRear.Location = new Point(380, 426);
            checkableFloorListControlRear.Name = "checkableFloorListControlRear";
            checkableFloorListControlRear.Size = new Size(335, 212);
            checkableFloorListControlRear.TabIndex = 26;

            checkableFloorListControlFront.Location = new Point(23, 426);
            checkableFloorListControlFront.Name = "checkableFloorListControlFront";
            checkableFloorListControlFront.Size = new Size(335, 212);
            checkableFloorListControlFront.TabIndex = 25;

            cmbOperationMode.Location = new Point(118, 205);
            cmbOperationMode.Name = "cmbOperationMode";
            cmbOperationMode.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            cmbOperationMode.Size = new Size(612, 28);
            cmbOperationMode.StyleController = layoutControl2;
            cmbOperationMode.TabIndex = 24;

            checkEditAuditRecord.AutoSizeInLayoutControl = true;
            checkEditAuditRecord.Location = new Point(118, 271);
            checkEditAuditRecord.Name = "checkEditAuditRecord";
            checkEditAuditRecord.Properties.Caption = "";
            checkEditAuditRecord.Size = new Size(22, 22);
            checkEditAuditRecord.StyleController = layoutControl2;
            checkEditAuditRecord.TabIndex = 23;

            checkEditPinCodeEntry.AutoSizeInLayoutControl = true;
            checkEditPinCodeEntry.Location = new Point(118, 241);
            checkEditPinCodeEntry.Name = "checkEditPinCodeEntry";
            checkEditPinCodeEntry.Properties.Caption = "";
            checkEditPinCodeEntry.Size = new Size(22, 22);
            checkEditPinCodeEntry.StyleController = layoutControl2;
            checkEditPinCodeEntry.TabIndex = 22;

            txtAddress.Location = new Point(118, 107);
            txtAddress.Name = "txtAddress";
            txtAddress.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            txtAddress.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            txtAddress.Properties.MaskSettings.Set("isAutoComplete", true);
            txtAddress.Properties.MaskSettings.Set("isOptimistic", true);
            txtAddress.Size = new Size(612, 28);
            txtAddress.StyleController = layoutControl2;
            txtAddress.TabIndex = 21;
            txtAddress.Tag = "Address";

            txtID.Location = new Point(118, 35);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new Size(612, 28);
            txtID.StyleController = layoutControl2;
            txtID.TabIndex = 20;

            txtName.Location = new Point(118, 71);
            txtName.Name = "txtName";
            txtName.Size = new Size(612, 28);
            txtName.StyleController = layoutControl2;
            txtName.TabIndex = 16;
            txtName.Tag = "Name";

            txtDescription.Location = new Point(118, 301);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(612, 48);
            txtDescription.StyleController = layoutControl2;
            txtDescription.TabIndex = 15;
            txtDescription.Tag = "Description";

            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { groupGeneral });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(738, 661);
            layoutControlGroup1.TextVisible = false;

            groupGeneral.CustomizationFormText = "groupGeneral";
            groupGeneral.Items.AddRange(new BaseLayoutItem[]
            {
                itemName,
                itemID,
                itemAddress,
                itemPinCodeEntry,
                itemAuditRecord,
                itemOperationMode,
                itemDescription,
                groupAllowedFloors,
                itemAccessPoint,
                layoutControlItem3
            });
            groupGeneral.Location = new Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            groupGeneral.Size = new Size(738, 661);

            itemName.AppearanceItemCaption.Options.UseFont = true;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "Object Name:";
            itemName.Location = new Point(0, 36);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new Size(730, 36);
            itemName.Text = "Name:";
            itemName.TextSize = new Size(94, 13);

            itemID.Control = txtID;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new Point(0, 0);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new Size(730, 36);
            itemID.Text = "ID:";
            itemID.TextSize = new Size(94, 13);

            itemAddress.Control = txtAddress;
            itemAddress.Location = new Point(0, 72);
            itemAddress.Name = "itemAddress";
            itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAddress.Size = new Size(730, 36);
            itemAddress.TextSize = new Size(94, 13);

            itemPinCodeEntry.Control = checkEditPinCodeEntry;
            itemPinCodeEntry.Location = new Point(0, 206);
            itemPinCodeEntry.Name = "itemPinCodeEntry";
            itemPinCodeEntry.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemPinCodeEntry.Size = new Size(730, 30);
            itemPinCodeEntry.TextSize = new Size(94, 13);

            itemAuditRecord.Control = checkEditAuditRecord;
            itemAuditRecord.Location = new Point(0, 236);
            itemAuditRecord.Name = "itemAuditRecord";
            itemAuditRecord.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAuditRecord.Size = new Size(730, 30);
            itemAuditRecord.TextSize = new Size(94, 13);

            itemOperationMode.Control = cmbOperationMode;
            itemOperationMode.Location = new Point(0, 170);
            itemOperationMode.Name = "itemOperationMode";
            itemOperationMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemOperationMode.Size = new Size(730, 36);
            itemOperationMode.TextSize = new Size(94, 13);

            itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            itemDescription.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            itemDescription.Control = txtDescription;
            itemDescription.CustomizationFormText = "Description:";
            itemDescription.Location = new Point(0, 266);
            itemDescription.Name = "itemDescription";
            itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDescription.Size = new Size(730, 56);
            itemDescription.Text = "Description:";
            itemDescription.TextSize = new Size(94, 13);

            groupAllowedFloors.ExpandButtonVisible = true;
            groupAllowedFloors.Items.AddRange(new BaseLayoutItem[] { groupFront, groupRear });
            groupAllowedFloors.Location = new Point(0, 322);
            groupAllowedFloors.Name = "groupAllowedFloors";
            groupAllowedFloors.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            groupAllowedFloors.Size = new Size(730, 304);

            groupFront.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            groupFront.Location = new Point(0, 0);
            groupFront.Name = "groupFront";
            groupFront.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            groupFront.Size = new Size(357, 261);

            layoutControlItem1.Control = checkableFloorListControlFront;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(341, 218);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;

            groupRear.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2 });
            groupRear.Location = new Point(357, 0);
            groupRear.Name = "groupRear";
            groupRear.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            groupRear.Size = new Size(357, 261);

            layoutControlItem2.Control = checkableFloorListControlRear;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(341, 218);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;

            itemAccessPoint.Control = lueAccessPoint;
            itemAccessPoint.Location = new Point(0, 108);
            itemAccessPoint.Name = "itemAccessPoint";
            itemAccessPoint.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemAccessPoint.Size = new Size(730, 36);
            itemAccessPoint.TextSize = new Size(94, 13);

            lblNotificationAccessPointInfo.Appearance.Font = new Font("Tahoma", 6.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(238)));
            lblNotificationAccessPointInfo.Appearance.Options.UseFont = true;
            lblNotificationAccessPointInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblNotificationAccessPointInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
            lblNotificationAccessPointInfo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblNotificationListenPortInfo.ImageOptions.SvgImage");
            lblNotificationAccessPointInfo.ImageOptions.SvgImageSize = new Size(16, 16);
            lblNotificationAccessPointInfo.Location = new Point(7, 178);
            lblNotificationAccessPointInfo.Name = "lblNotificationAccessPointInfo";
            lblNotificationAccessPointInfo.Size = new Size(724, 20);
            lblNotificationAccessPointInfo.StyleController = layoutControl2;
            lblNotificationAccessPointInfo.TabIndex = 28;
            lblNotificationAccessPointInfo.Tag = "";

            layoutControlItem3.Control = lblNotificationAccessPointInfo;
            layoutControlItem3.Location = new Point(0, 144);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(730, 26);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl2);
            Name = "OtisVirtualTerminalDetailsControl";
            Size = new Size(738, 661);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)lueAccessPoint.Properties).EndInit();
            ((ISupportInitialize)cmbOperationMode.Properties).EndInit();
            ((ISupportInitialize)checkEditAuditRecord.Properties).EndInit();
            ((ISupportInitialize)checkEditPinCodeEntry.Properties).EndInit();
            ((ISupportInitialize)txtAddress.Properties).EndInit();
            ((ISupportInitialize)txtID.Properties).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)txtDescription.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)groupGeneral).EndInit();
            ((ISupportInitialize)itemName).EndInit();
            ((ISupportInitialize)itemID).EndInit();
            ((ISupportInitialize)itemAddress).EndInit();
            ((ISupportInitialize)itemPinCodeEntry).EndInit();
            ((ISupportInitialize)itemAuditRecord).EndInit();
            ((ISupportInitialize)itemOperationMode).EndInit();
            ((ISupportInitialize)itemDescription).EndInit();
            ((ISupportInitialize)groupAllowedFloors).EndInit();
            ((ISupportInitialize)groupFront).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)groupRear).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)itemAccessPoint).EndInit();
            ((ISupportInitialize)behaviorManager1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }
    }
}
