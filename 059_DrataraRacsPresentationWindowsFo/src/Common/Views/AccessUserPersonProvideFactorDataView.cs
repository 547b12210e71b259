/*
 * Shows a dialog with three tile groups, for pin, mobile and bar code factors, and forwards each
 * tile click or the OK click to the presenter-facing EventsHandler. The constructor builds the
 * controls, then sets icons, colours and click wiring on the tiles. The presenter drives the view
 * back through SetCommandState, which enables or disables tiles in pairs per command code, through
 * the write-only caption properties, and through ShowBarCode, which opens a separate bar code
 * form. The view holds no factor data of its own; every action is delegated to the events handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using Dratara.Application.Commands;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Svg;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Dialog view whose tiles are pure triggers: all real work happens in the
    /// IAccessUserPersonProvideFactorDataViewEvents implementation assigned to EventsHandler.
    /// </summary>
    public class AccessUserPersonProvideFactorDataView : DialogView,
                                                         IAccessUserPersonProvideFactorDataView
    {
        #region Constructors

        public AccessUserPersonProvideFactorDataView()
        {
            // Must run first, because the helpers below read the tile and button fields that only
            // exist once InitializeComponent has created them; calling them earlier would throw
            // NullReferenceException.
            InitializeComponent();
            InitTileImages();
            SetTilesColor();
            AssignTileEvents();
            // The OK button is wired here rather than in AssignTileEvents because it is a
            // SimpleButton with a Click event, not a tile with ItemClick.
            btnOk.Click += BtnOkClick;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each of the eight tiles gets exactly one handler, so a click raises exactly one
        /// events-handler call; wiring a tile twice would send its action twice.
        /// </summary>
        private void AssignTileEvents()
        {
            tileSendPinMail.ItemClick += TileSendPinMailClick;
            tileSendPinSms.ItemClick += TileSendPinSmsClick;

            tileGenerateQrMobileFactor.ItemClick += TileGeneratorQrMobileFactorClick;
            tileSendMobileFactorMail.ItemClick += TileSendMobileFactorMailClick;
            tileSendMobileFactorPinMail.ItemClick += TileSendMobileFactorPinMailClick;
            tileSendMobileFactorPinSms.ItemClick += TileSendMobileFactorPinSmsClick;

            tileShowBarCode.ItemClick += TileShowBarCodeClick;
            tileSendBarCodeMail.ItemClick += TileSendBarCodeMailClick;
        }

        private void SetTilesColor()
        {
            // Chained assignment calls GetMiscColor(12) once and gives the same background to all
            // eight tiles; the foreground below uses GetMiscColor(13) the same way.
            tileSendPinMail.Appearance.BackColor =
                tileSendPinSms.Appearance.BackColor =
                    tileGenerateQrMobileFactor.Appearance.BackColor =
                        tileSendMobileFactorMail.Appearance.BackColor =
                            tileSendMobileFactorPinMail.Appearance.BackColor =
                                tileSendMobileFactorPinSms.Appearance.BackColor =
                                    tileShowBarCode.Appearance.BackColor =
                                        tileSendBarCodeMail.Appearance.BackColor =
                                            ViewServicesCache.SystemColorService.GetMiscColor(12);
            tileSendPinMail.Appearance.ForeColor =
                tileSendPinSms.Appearance.ForeColor =
                    tileGenerateQrMobileFactor.Appearance.ForeColor =
                        tileSendMobileFactorMail.Appearance.ForeColor =
                            tileSendMobileFactorPinMail.Appearance.ForeColor =
                                tileSendMobileFactorPinSms.Appearance.ForeColor =
                                    tileShowBarCode.Appearance.ForeColor =
                                        tileSendBarCodeMail.Appearance.ForeColor =
                                            ViewServicesCache.SystemColorService.GetMiscColor(13);
        }

        private void InitTileImages()
        {
            // Icons come from the shared image service by key; the pin tiles and the mobile-factor
            // pin tiles reuse the same two keys, so they show identical icons.
            tileSendPinMail.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["send_passcode_mail"];
            tileSendPinSms.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["send_passcode_sms"];

            tileGenerateQrMobileFactor.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["mobile_factor_qr_code"];
            tileSendMobileFactorMail.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["send_qr_code_mail"];
            tileSendMobileFactorPinMail.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["send_passcode_mail"];
            tileSendMobileFactorPinSms.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["send_passcode_sms"];

            tileShowBarCode.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["barcode_image"];
            tileSendBarCodeMail.ImageOptions.SvgImage = ViewServicesCache.SystemImageService["factor_barcode_send_mail"];
        }

        /// <summary>
        /// Click handlers are thin adapters from WinForms and DevExpress event signatures to the
        /// parameterless interface methods, so the same actions can also be invoked directly.
        /// </summary>
        private void BtnOkClick(object sender,
                                EventArgs e)
        {
            OnOKCommand();
        }

        private void TileSendPinMailClick(object sender,
                                          DevExpress.XtraEditors.TileItemEventArgs e)
        {
            OnSendPinViaMail();
        }

        private void TileSendPinSmsClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            OnSendPinViaSms();
        }

        private void TileGeneratorQrMobileFactorClick(object sender,
                                                      DevExpress.XtraEditors.TileItemEventArgs e)
        {
            OnGenerateQrCodeFromMobileFactor();
        }

        private void TileSendMobileFactorMailClick(object sender,
                                                   DevExpress.XtraEditors.TileItemEventArgs e)
        {
            OnSendMobileFactor();
        }

        private void TileSendMobileFactorPinMailClick(object sender,
                                                      DevExpress.XtraEditors.TileItemEventArgs e)
        {
            OnSendMobileFactorPinViaMail();
        }

        private void TileSendMobileFactorPinSmsClick(object sender,
                                                     DevExpress.XtraEditors.TileItemEventArgs e)
        {
            OnSendMobileFactorPinViaSms();
        }

        private void TileShowBarCodeClick(object sender,
                                          DevExpress.XtraEditors.TileItemEventArgs e)
        {
            OnShowBarCode();
        }

        private void TileSendBarCodeMailClick(object sender,
                                              DevExpress.XtraEditors.TileItemEventArgs e)
        {
            OnSendBarCodeFactorViaMail();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Each known command code controls two tiles at once, both set from the same
        /// IsEnabled(commandState) result, so a pair is never left half enabled; any other code
        /// falls through to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 2180 governs the pin group's SMS and mail tiles.
                case 2180:
                    tileSendPinSms.Enabled = IsEnabled(commandState);
                    tileSendPinMail.Enabled = IsEnabled(commandState);
                    break;
                // Code 2181 governs the mobile-factor QR tile and mail tile, while 2182 below
                // governs the two mobile-factor pin tiles.
                case 2181:
                    tileGenerateQrMobileFactor.Enabled = IsEnabled(commandState);
                    tileSendMobileFactorMail.Enabled = IsEnabled(commandState);
                    break;
                case 2182:
                    tileSendMobileFactorPinMail.Enabled = IsEnabled(commandState);
                    tileSendMobileFactorPinSms.Enabled = IsEnabled(commandState);
                    break;
                // Code 2296 governs both bar code tiles.
                case 2296:
                    tileShowBarCode.Enabled = IsEnabled(commandState);
                    tileSendBarCodeMail.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

        }

        #endregion

        #region IAccessUserPersonProvideFactorDataView Members

        /// <summary>
        /// Hides the base property with a typed view; the getter casts, so a handler that does not
        /// implement this interface throws InvalidCastException on read, while null passes through
        /// as null.
        /// </summary>
        public new IAccessUserPersonProvideFactorDataViewEvents EventsHandler
        {
            get { return (IAccessUserPersonProvideFactorDataViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Opens a new GeneratedBarCodeForm with the given data each time it is called; the view
        /// keeps no reference to the form.
        /// </summary>
        public void ShowBarCode(int codeType,
                                string value,
                                string factorName,
                                string owner,
                                string description,
                                bool showDescription,
                                bool allowChangeCodeType)
        {
            new GeneratedBarCodeForm(codeType,
                value,
                factorName,
                owner,
                description,
                showDescription,
                allowChangeCodeType)
            {
                // Captions are set in the object initializer so they are in place before ShowView
                // runs; CodeTypeCaption gets a trailing colon appended here, so the localized text
                // should not include one.
                FormCaption = GeneratedQrCodeFormLocalization.BarCodeFormCaption,
                CloseButtonCaption = GeneratedQrCodeFormLocalization.CloseButtonCaption,
                ExportToPdfButtonCaption = GeneratedQrCodeFormLocalization.ExportToPdfButtonCaption,
                PrintButtonCaption = GeneratedQrCodeFormLocalization.PrintButtonCaption,
                ReportOwnerCaption = GeneratedQrCodeFormLocalization.ReportOwnerCaption,
                ReportDescriptionCaption = GeneratedQrCodeFormLocalization.ReportDescriptionCaption,
                AuthentiacationFactorCaption = GeneratedQrCodeFormLocalization.BarCodeFactorCaption,
                CodeTypeCaption = GeneratedQrCodeFormLocalization.CodeTypeCaption + ":"
            }.ShowView();
        }

        public void OnOKCommand()
        {
            // Null-conditional call: a click made before EventsHandler is assigned is dropped
            // without error, and the same holds for every forwarding method below.
            EventsHandler?.OnOKCommand();
        }

        public void OnSendPinViaSms()
        {
            EventsHandler?.OnSendPinViaSms();
        }

        public void OnSendPinViaMail()
        {
            EventsHandler?.OnSendPinViaMail();
        }

        public void OnGenerateQrCodeFromMobileFactor()
        {
            EventsHandler?.OnGenerateQrCodeFromMobileFactor();
        }

        public void OnSendMobileFactor()
        {
            EventsHandler?.OnSendMobileFactor();
        }

        public void OnSendMobileFactorPinViaSms()
        {
            EventsHandler?.OnSendMobileFactorPinViaSms();
        }

        public void OnSendMobileFactorPinViaMail()
        {
            EventsHandler?.OnSendMobileFactorPinViaMail();
        }

        /// <summary>
        /// Declared new because the base type already has a member with this name; this version
        /// forwards to the typed events handler.
        /// </summary>
        public new void OnShowBarCode()
        {
            EventsHandler?.OnShowBarCode();
        }

        public void OnSendBarCodeFactorViaMail()
        {
            EventsHandler?.OnSendBarCodeFactorViaMail();
        }


        /// <summary>
        /// Caption properties are write-only: the presenter pushes localized text in, and the view
        /// never reads it back.
        /// </summary>
        public string GroupPinFactorCaption
        {
            set { groupPinFactor.Text = value; }
        }

        public string GroupMobileFactorCaption
        {
            set { groupMobileFactor.Text = value; }
        }

        public string GroupBarCodeFactorCaption
        {
            set { groupBarCodeFactor.Text = value; }
        }

        public string TileSendPinViaSmsCaption
        {
            set { tileSendPinSms.Text = value; }
        }

        public string TileSendPinViaMailCaption
        {
            set { tileSendPinMail.Text = value; }
        }

        public string TileGenerateMobileFactorQRCodeCaption
        {
            set { tileGenerateQrMobileFactor.Text = value; }
        }

        public string TileSendMobileFactorPinViaSmsCaption
        {
            set { tileSendMobileFactorPinSms.Text = value; }
        }

        public string TileSendMobileFactorPinViaMailCaption
        {
            set { tileSendMobileFactorPinMail.Text = value; }
        }

        public string TileSendMobileFactorViaMailCaption
        {
            set { tileSendMobileFactorMail.Text = value; }
        }

        public string TileShowBarcodeCaption
        {
            set { tileShowBarCode.Text = value; }
        }

        public string TileSendBarcodeViaMailCaption
        {
            set { tileSendBarCodeMail.Text = value; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// dialog release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Designer-created controls; all of them are assigned in InitializeComponent and used by
        /// the helpers and caption setters above.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.TileControl pinTileControl;
        private DevExpress.XtraEditors.TileGroup groupPinFactor;
        private DevExpress.XtraEditors.TileItem tileSendPinMail;
        private DevExpress.XtraEditors.TileItem tileSendPinSms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TileControl barCodeTileControl;
        private DevExpress.XtraEditors.TileGroup groupBarCodeFactor;
        private DevExpress.XtraEditors.TileItem tileShowBarCode;
        private DevExpress.XtraEditors.TileItem tileSendBarCodeMail;
        private DevExpress.XtraEditors.TileControl mobileFactorTileControl;
        private DevExpress.XtraEditors.TileGroup groupMobileFactor;
        private DevExpress.XtraEditors.TileItem tileGenerateQrMobileFactor;
        private DevExpress.XtraEditors.TileItem tileSendMobileFactorMail;
        private DevExpress.XtraEditors.TileItem tileSendMobileFactorPinSms;
        private DevExpress.XtraEditors.TileItem tileSendMobileFactorPinMail;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;



        /// <summary>
        /// Builds a layout control filling the view: a one-row table panel with relative column
        /// widths 25.64, 49.36 and 25 (summing to 100) holds the pin, mobile and bar code tile
        /// controls left to right, and a bottom row has an empty space item beside the fixed 90x28
        /// OK button. The mobile control uses two columns and two rows so its four tiles form a 2x2
        /// grid, while the other two use one column and two rows. Every tile shows a silver
        /// background when disabled, which is what SetCommandState toggles.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserPersonProvideFactorDataView));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pinTileControl = new DevExpress.XtraEditors.TileControl();
            this.groupPinFactor = new DevExpress.XtraEditors.TileGroup();
            this.tileSendPinMail = new DevExpress.XtraEditors.TileItem();
            this.tileSendPinSms = new DevExpress.XtraEditors.TileItem();
            this.mobileFactorTileControl = new DevExpress.XtraEditors.TileControl();
            this.groupMobileFactor = new DevExpress.XtraEditors.TileGroup();
            this.tileGenerateQrMobileFactor = new DevExpress.XtraEditors.TileItem();
            this.tileSendMobileFactorMail = new DevExpress.XtraEditors.TileItem();
            this.tileSendMobileFactorPinSms = new DevExpress.XtraEditors.TileItem();
            this.tileSendMobileFactorPinMail = new DevExpress.XtraEditors.TileItem();
            this.barCodeTileControl = new DevExpress.XtraEditors.TileControl();
            this.groupBarCodeFactor = new DevExpress.XtraEditors.TileGroup();
            this.tileShowBarCode = new DevExpress.XtraEditors.TileItem();
            this.tileSendBarCodeMail = new DevExpress.XtraEditors.TileItem();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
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
            this.lblError.Size = new System.Drawing.Size(560, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.tablePanel1);
            this.layoutControl1.Controls.Add(this.btnOk);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(560, 339);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.64F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 49.36F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F)});
            this.controlIdExtender.SetControlId(this.tablePanel1, null);
            this.tablePanel1.Controls.Add(this.pinTileControl);
            this.tablePanel1.Controls.Add(this.mobileFactorTileControl);
            this.tablePanel1.Controls.Add(this.barCodeTileControl);
            this.tablePanel1.Location = new System.Drawing.Point(4, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Padding = new System.Windows.Forms.Padding(10);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel1.Size = new System.Drawing.Size(552, 303);
            this.tablePanel1.TabIndex = 8;
            this.tablePanel1.UseSkinIndents = true;
            // 
            // pinTileControl
            // 
            this.pinTileControl.AllowDrag = false;
            this.pinTileControl.AllowDragTilesBetweenGroups = false;
            this.pinTileControl.AllowSmoothScrolling = false;
            this.pinTileControl.AppearanceGroupText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.pinTileControl.AppearanceGroupText.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.pinTileControl, 0);
            this.pinTileControl.ColumnCount = 1;
            this.controlIdExtender.SetControlId(this.pinTileControl, null);
            this.pinTileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinTileControl.Groups.Add(this.groupPinFactor);
            this.pinTileControl.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.pinTileControl.IndentBetweenGroups = 30;
            this.pinTileControl.Location = new System.Drawing.Point(13, 13);
            this.pinTileControl.MaxId = 8;
            this.pinTileControl.Name = "pinTileControl";
            this.pinTileControl.OptionsAdaptiveLayout.ItemMinSize = new System.Drawing.Size(40, 40);
            this.pinTileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.pinTileControl.Padding = new System.Windows.Forms.Padding(10);
            this.pinTileControl.Position = 2;
            this.tablePanel1.SetRow(this.pinTileControl, 0);
            this.pinTileControl.RowCount = 2;
            this.pinTileControl.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.pinTileControl.ShowGroupText = true;
            this.pinTileControl.Size = new System.Drawing.Size(130, 277);
            this.pinTileControl.TabIndex = 4;
            this.pinTileControl.Text = "tileControl1";
            this.pinTileControl.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // groupPinFactor
            // 
            this.groupPinFactor.Items.Add(this.tileSendPinMail);
            this.groupPinFactor.Items.Add(this.tileSendPinSms);
            this.groupPinFactor.Name = "groupPinFactor";
            this.groupPinFactor.Text = "Pin Factor";
            // 
            // tileSendPinMail
            // 
            this.tileSendPinMail.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.tileSendPinMail.AppearanceItem.Disabled.BackColor = System.Drawing.Color.Silver;
            this.tileSendPinMail.AppearanceItem.Disabled.Options.UseBackColor = true;
            this.tileSendPinMail.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.tileSendPinMail.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            tileItemElement1.Text = "tileItem2";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileSendPinMail.Elements.Add(tileItemElement1);
            this.tileSendPinMail.Id = 1;
            this.tileSendPinMail.Name = "tileSendPinMail";
            this.tileSendPinMail.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            // 
            // tileSendPinSms
            // 
            this.tileSendPinSms.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.tileSendPinSms.AppearanceItem.Disabled.BackColor = System.Drawing.Color.Silver;
            this.tileSendPinSms.AppearanceItem.Disabled.Options.UseBackColor = true;
            this.tileSendPinSms.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.tileSendPinSms.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement2.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            tileItemElement2.Text = "tileItem2";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileSendPinSms.Elements.Add(tileItemElement2);
            this.tileSendPinSms.Id = 2;
            this.tileSendPinSms.Name = "tileSendPinSms";
            // 
            // mobileFactorTileControl
            // 
            this.mobileFactorTileControl.AllowDrag = false;
            this.mobileFactorTileControl.AllowDragTilesBetweenGroups = false;
            this.mobileFactorTileControl.AllowSmoothScrolling = false;
            this.mobileFactorTileControl.AppearanceGroupText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.mobileFactorTileControl.AppearanceGroupText.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.mobileFactorTileControl, 1);
            this.mobileFactorTileControl.ColumnCount = 2;
            this.controlIdExtender.SetControlId(this.mobileFactorTileControl, null);
            this.mobileFactorTileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mobileFactorTileControl.Groups.Add(this.groupMobileFactor);
            this.mobileFactorTileControl.Location = new System.Drawing.Point(149, 13);
            this.mobileFactorTileControl.MaxId = 4;
            this.mobileFactorTileControl.Name = "mobileFactorTileControl";
            this.mobileFactorTileControl.OptionsAdaptiveLayout.ItemMinSize = new System.Drawing.Size(40, 40);
            this.mobileFactorTileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.mobileFactorTileControl.Padding = new System.Windows.Forms.Padding(10);
            this.tablePanel1.SetRow(this.mobileFactorTileControl, 0);
            this.mobileFactorTileControl.RowCount = 2;
            this.mobileFactorTileControl.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.mobileFactorTileControl.ShowGroupText = true;
            this.mobileFactorTileControl.Size = new System.Drawing.Size(257, 277);
            this.mobileFactorTileControl.TabIndex = 6;
            this.mobileFactorTileControl.Text = "tileControl2";
            // 
            // groupMobileFactor
            // 
            this.groupMobileFactor.Items.Add(this.tileGenerateQrMobileFactor);
            this.groupMobileFactor.Items.Add(this.tileSendMobileFactorMail);
            this.groupMobileFactor.Items.Add(this.tileSendMobileFactorPinSms);
            this.groupMobileFactor.Items.Add(this.tileSendMobileFactorPinMail);
            this.groupMobileFactor.Name = "groupMobileFactor";
            this.groupMobileFactor.Text = "Mobile Factor";
            // 
            // tileGenerateQrMobileFactor
            // 
            this.tileGenerateQrMobileFactor.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.tileGenerateQrMobileFactor.AppearanceItem.Disabled.BackColor = System.Drawing.Color.Silver;
            this.tileGenerateQrMobileFactor.AppearanceItem.Disabled.Options.UseBackColor = true;
            this.tileGenerateQrMobileFactor.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.tileGenerateQrMobileFactor.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement3.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            tileItemElement3.Text = "tileItem1";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileGenerateQrMobileFactor.Elements.Add(tileItemElement3);
            this.tileGenerateQrMobileFactor.Id = 0;
            this.tileGenerateQrMobileFactor.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileGenerateQrMobileFactor.Name = "tileGenerateQrMobileFactor";
            // 
            // tileSendMobileFactorMail
            // 
            this.tileSendMobileFactorMail.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.tileSendMobileFactorMail.AppearanceItem.Disabled.BackColor = System.Drawing.Color.Silver;
            this.tileSendMobileFactorMail.AppearanceItem.Disabled.Options.UseBackColor = true;
            this.tileSendMobileFactorMail.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.tileSendMobileFactorMail.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement4.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            tileItemElement4.Text = "tileItem2";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileSendMobileFactorMail.Elements.Add(tileItemElement4);
            this.tileSendMobileFactorMail.Id = 1;
            this.tileSendMobileFactorMail.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSendMobileFactorMail.Name = "tileSendMobileFactorMail";
            // 
            // tileSendMobileFactorPinSms
            // 
            this.tileSendMobileFactorPinSms.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.tileSendMobileFactorPinSms.AppearanceItem.Disabled.BackColor = System.Drawing.Color.Silver;
            this.tileSendMobileFactorPinSms.AppearanceItem.Disabled.Options.UseBackColor = true;
            this.tileSendMobileFactorPinSms.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.tileSendMobileFactorPinSms.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement5.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            tileItemElement5.Text = "tileItem3";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileSendMobileFactorPinSms.Elements.Add(tileItemElement5);
            this.tileSendMobileFactorPinSms.Id = 2;
            this.tileSendMobileFactorPinSms.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSendMobileFactorPinSms.Name = "tileSendMobileFactorPinSms";
            // 
            // tileSendMobileFactorPinMail
            // 
            this.tileSendMobileFactorPinMail.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.tileSendMobileFactorPinMail.AppearanceItem.Disabled.BackColor = System.Drawing.Color.Silver;
            this.tileSendMobileFactorPinMail.AppearanceItem.Disabled.Options.UseBackColor = true;
            this.tileSendMobileFactorPinMail.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.tileSendMobileFactorPinMail.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement6.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            tileItemElement6.Text = "tileItem4";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileSendMobileFactorPinMail.Elements.Add(tileItemElement6);
            this.tileSendMobileFactorPinMail.Id = 3;
            this.tileSendMobileFactorPinMail.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSendMobileFactorPinMail.Name = "tileSendMobileFactorPinMail";
            // 
            // barCodeTileControl
            // 
            this.barCodeTileControl.AllowDrag = false;
            this.barCodeTileControl.AllowDragTilesBetweenGroups = false;
            this.barCodeTileControl.AllowSmoothScrolling = false;
            this.barCodeTileControl.AppearanceGroupText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.barCodeTileControl.AppearanceGroupText.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.barCodeTileControl, 2);
            this.barCodeTileControl.ColumnCount = 1;
            this.controlIdExtender.SetControlId(this.barCodeTileControl, null);
            this.barCodeTileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barCodeTileControl.Groups.Add(this.groupBarCodeFactor);
            this.barCodeTileControl.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.barCodeTileControl.Location = new System.Drawing.Point(412, 13);
            this.barCodeTileControl.MaxId = 2;
            this.barCodeTileControl.Name = "barCodeTileControl";
            this.barCodeTileControl.OptionsAdaptiveLayout.ItemMinSize = new System.Drawing.Size(40, 40);
            this.barCodeTileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.barCodeTileControl.Padding = new System.Windows.Forms.Padding(10);
            this.tablePanel1.SetRow(this.barCodeTileControl, 0);
            this.barCodeTileControl.RowCount = 2;
            this.barCodeTileControl.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.barCodeTileControl.ShowGroupText = true;
            this.barCodeTileControl.Size = new System.Drawing.Size(127, 277);
            this.barCodeTileControl.TabIndex = 7;
            this.barCodeTileControl.Text = "tileControl3";
            this.barCodeTileControl.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // groupBarCodeFactor
            // 
            this.groupBarCodeFactor.Items.Add(this.tileShowBarCode);
            this.groupBarCodeFactor.Items.Add(this.tileSendBarCodeMail);
            this.groupBarCodeFactor.Name = "groupBarCodeFactor";
            this.groupBarCodeFactor.Text = "Bar Code Factor";
            // 
            // tileShowBarCode
            // 
            this.tileShowBarCode.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.tileShowBarCode.AppearanceItem.Disabled.BackColor = System.Drawing.Color.Silver;
            this.tileShowBarCode.AppearanceItem.Disabled.Options.UseBackColor = true;
            this.tileShowBarCode.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.tileShowBarCode.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement7.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            tileItemElement7.Text = "tileItem1";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileShowBarCode.Elements.Add(tileItemElement7);
            this.tileShowBarCode.Id = 0;
            this.tileShowBarCode.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileShowBarCode.Name = "tileShowBarCode";
            // 
            // tileSendBarCodeMail
            // 
            this.tileSendBarCodeMail.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.tileSendBarCodeMail.AppearanceItem.Disabled.BackColor = System.Drawing.Color.Silver;
            this.tileSendBarCodeMail.AppearanceItem.Disabled.Options.UseBackColor = true;
            this.tileSendBarCodeMail.AppearanceItem.Normal.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.tileSendBarCodeMail.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement8.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            tileItemElement8.Text = "tileItem2";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            this.tileSendBarCodeMail.Elements.Add(tileItemElement8);
            this.tileSendBarCodeMail.Id = 1;
            this.tileSendBarCodeMail.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSendBarCodeMail.Name = "tileSendBarCodeMail";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOk, null);
            this.btnOk.Location = new System.Drawing.Point(469, 310);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(84, 22);
            this.btnOk.StyleController = this.layoutControl1;
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "&OK";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.Root.Size = new System.Drawing.Size(560, 339);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnOk;
            this.layoutControlItem1.Location = new System.Drawing.Point(462, 303);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(90, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(90, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(90, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 303);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(462, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tablePanel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(552, 303);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // AccessUserPersonProvideFactorDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AccessUserPersonProvideFactorDataView";
            this.ParentHeight = 359;
            this.ParentWidth = 560;
            this.Size = new System.Drawing.Size(560, 359);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
