/*
 * Shows the start page: a logo, description and version labels, a tile panel of the operator's
 * favourite commands (tileControl2) and a separate Configure tile. Callers push favourites in
 * through FillFavouriteCommands or the add, modify and delete methods. Each of these turns an
 * OperatorFavouriteCommandExt into a TileItem via MakeTileFromExtCommand and stores the source
 * object in the tile's Tag. A click on a favourite reads that Tag into
 * _lastOperatorFavouriteCmdExt before raising OnExecuteOperatorFavouriteCommand, so the handler
 * can then read LastCommandSelectedToExecute. User actions reach the outside only through
 * EventsHandler, and the tile arrangement can be saved and restored as a byte array.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class StartPageTileView : Dratara.Presentation.WindowsForms.Core.View, IStartPageView
    {
        /// <summary>
        /// The command behind the most recently clicked favourite tile. It is null until the first
        /// click and is written only by TileControl2ItemClick.
        /// </summary>
        private OperatorFavouriteCommandExt _lastOperatorFavouriteCmdExt = null;

        public StartPageTileView()
        {
            // Builds the designer layout and wires the tile click, drag, mouse-move, Load and
            // Configure-tile handlers used below.
            InitializeComponent();
        }

        private void TileControl2ItemClick(object sender, TileItemEventArgs e)
        {
            // Tiles without a Tag, such as the hidden designer placeholder tileItem1, are ignored;
            // every tile made by MakeTileFromExtCommand carries its command in Tag.
            if (e.Item != null && e.Item.Tag != null)
            {
                // The command is stored before the event is raised so the handler finds it through
                // LastCommandSelectedToExecute.
                _lastOperatorFavouriteCmdExt = (OperatorFavouriteCommandExt)e.Item.Tag;
                OnExecuteOperatorFavouriteCommand();
            }
        }

        private void LookAndFeelServiceStyleChanged(object sender, EventArgs e)
        {
            this.SetControlsForeColor();
        }

        private void StartPageViewLoad(object sender, EventArgs e)
        {
            this.SetControlsForeColor();
        }

        private void SetControlsForeColor()
        {
            // Only forces a repaint of the view; no colors are set here.
            Invalidate();
        }

        private void StartPageViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void ButtonConfigureFavouriteCommandClick(object sender, TileItemEventArgs e)
        {
            // The Configure tile lives in tileControl3, so its clicks never reach
            // TileControl2ItemClick.
            OnShowOperatorFavouriteCommandEditViewCommand();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // command must not be null, since its CommandCode is read directly. The listed codes
            // pass their state to IsEnabled; ShowHelp and every other code leave the view
            // unchanged.
            switch (command.CommandCode)
            {
                case (short)SystemCommandCodes.TestShowWindow:
                    this.IsEnabled(commandState);
                    break;
                case (short)SystemCommandCodes.ShowCreatePersonWizard:
                    this.IsEnabled(commandState);
                    break;
                case (short)SystemCommandCodes.ShowUpdatePersonWizard:
                    this.IsEnabled(commandState);
                    break;
                case (short)SystemCommandCodes.ShowDeletePersonWizard:
                    this.IsEnabled(commandState);
                    break;
                case (short)SystemCommandCodes.ShowCreateVisitorWizard:
                    this.IsEnabled(commandState);
                    break;
                case (short)SystemCommandCodes.ShowUpdateVisitorWizard:
                    this.IsEnabled(commandState);
                    break;
                case (short)SystemCommandCodes.ShowDeleteVisitorWizard:
                    this.IsEnabled(commandState);
                    break;
                case (short)SystemCommandCodes.ShowFactorsAddWizard:
                    this.IsEnabled(commandState);
                    break;
                case (short)SystemCommandCodes.DiagnoseSystem:
                    this.IsEnabled(commandState);
                    break;
                case (short)SystemCommandCodes.ShowHelp:
                    break;
                default:
                    break;
            }
        }

        public IStartPageViewEvents EventsHandler
        {
            get
            {
                // An explicit cast, so a base handler of any other type throws
                // InvalidCastException on read.
                return (IStartPageViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void ShowContextHelp(string helpFilePath)
        {

            // The path is handed straight to Process.Start with no check that the file exists.
            System.Diagnostics.Process.Start(helpFilePath);
        }

        public void AddTileFromCommand(OperatorFavouriteCommandExt command)
        {
            // Appends to the first group without creating one, so Groups must already hold a
            // group, as FillFavouriteCommands ensures.
            this.tileControl2.Groups[0].Items.Add(MakeTileFromExtCommand(command));
        }

        public void DeleteTileFromCommand(OperatorFavouriteCommandExt command)
        {
            // A full tile is built only to obtain its Id, which is the command's ID, for matching.
            TileItem item = MakeTileFromExtCommand(command);
            foreach (TileItem currentItem in this.tileControl2.Groups[0].Items)
            {
                // Only the first tile with the same Id is removed; the break also stops the loop
                // before the modified collection is enumerated again. Nothing happens when no tile
                // matches.
                if (currentItem.Id == item.Id)
                {
                    this.tileControl2.Groups[0].Items.Remove(currentItem);
                    break;
                }
            }
        }

        public void ModifyTileFromCommand(OperatorFavouriteCommandExt command)
        {
            // The matching tile is updated in place rather than replaced, so it keeps its
            // position, Tag and Elements; only the properties copied below change.
            TileItem item = MakeTileFromExtCommand(command);

            if (this.tileControl2.Groups.Count == 0)
                this.tileControl2.Groups.Add(new TileGroup());

            foreach (TileItem currentItem in this.tileControl2.Groups[0].Items)
            {
                if (currentItem.Id == item.Id)
                {
                    currentItem.Appearance.BackColor = item.Appearance.BackColor;
                    currentItem.Appearance.BackColor2 = item.Appearance.BackColor2;
                    currentItem.AppearanceItem.Hovered.BackColor = item.AppearanceItem.Hovered.BackColor;
                    currentItem.ItemSize = item.ItemSize;
                    currentItem.BackgroundImage = item.BackgroundImage;
                    currentItem.Name = item.Name;
                    currentItem.Text = item.Text;
                    break;
                }
            }
        }

        public void SetLogoImage(System.Drawing.Bitmap logo)
        {
            this.pictureProductLogo.Image = logo;
        }

        private TileItem MakeTileFromExtCommand(OperatorFavouriteCommandExt operatorCommandExt)
        {
            TileItem item = new TileItem();
            // Id comes from the command's ID, which is how DeleteTileFromCommand and
            // ModifyTileFromCommand find the tile again.
            item.Id = operatorCommandExt.ID;
            item.Name = operatorCommandExt.Name;
            item.AllowAnimation = true;

            // TileColor is a 32-bit ARGB integer turned into a Color; the hovered color is derived
            // from it with ColorHelper.LightWithApproximation and factor 0.15.
            item.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(operatorCommandExt.OperatorFavouriteCmd.TileColor);
            item.AppearanceItem.Hovered.BackColor = ColorHelper.LightWithApproximation(item.AppearanceItem.Normal.BackColor, 0.15);
            item.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;

            item.Padding = new System.Windows.Forms.Padding(4);
            // TileSize is mapped by GetTileSize, for example 1 becomes Small and an unknown 7
            // becomes Default.
            item.ItemSize = GetTileSize(operatorCommandExt.OperatorFavouriteCmd.TileSize);

            // An ObjectCode of -1 takes a separate path: an unscaled centered image,
            // DisplayMainText as a bottom element, and an optional TileCaption as Text. It returns
            // before the prefix switches, the IsActive, text-mode and custom-background steps
            // below.
            if (operatorCommandExt.OperatorFavouriteCmd.ObjectCode == -1)
            {
                TileItemElement rtEl1 = new TileItemElement();
                TileItemElement rtEl2 = new TileItemElement();

                item.BackgroundImageAlignment = TileItemContentAlignment.MiddleCenter;
                item.BackgroundImageScaleMode = TileItemImageScaleMode.NoScale;
                item.BackgroundImage = operatorCommandExt.TileImage == null ? null : operatorCommandExt.TileImage;

                rtEl1.ImageAlignment = TileItemContentAlignment.TopCenter;
                rtEl2.Text = operatorCommandExt.DisplayMainText;
                rtEl2.TextAlignment = TileItemContentAlignment.BottomCenter;

                item.Elements.Add(rtEl1);
                item.Elements.Add(rtEl2);

                item.Tag = operatorCommandExt;

                // A caption counts only when it is neither null nor empty; otherwise Text stays
                // unset.
                if (operatorCommandExt.OperatorFavouriteCmd.TileCaption != string.Empty && operatorCommandExt.OperatorFavouriteCmd.TileCaption != null)
                {
                    item.Text = operatorCommandExt.OperatorFavouriteCmd.TileCaption;
                }

                return item;
            }


            // Text is built in stages: a prefix chosen by object code, a possible replacement
            // chosen by command code, then DisplayMainText appended, then TileCaption overriding
            // all. For example, object SendConfigToNetwork with an unlisted command code and
            // DisplayMainText "X" gives NetworkSendConfigToCaption + ": X".
            short commandCode = operatorCommandExt.OperatorFavouriteCmd.CommandCode;
            short commandObject = operatorCommandExt.OperatorFavouriteCmd.ObjectCode;

            switch (commandObject)
            {
                case (short)SystemCommandCodes.SendConfigToNetwork:
                    {
                        item.Text = TileLocalization.NetworkSendConfigToCaption + ": ";
                        break;
                    }
                case (short)SystemCommandCodes.SendConfigToACU:
                    {
                        item.Text = TileLocalization.AccessControllerSendConfigToCaption + ": ";
                        break;
                    }
                case (short)SystemCommandCodes.AttendanceZoneMonitor:
                    {
                        item.Text = TileLocalization.AttendanceZoneMonitorCaption + ": ";
                        break;
                    }
                case (short)SystemCommandCodes.CompositeCommand:
                    {
                        item.Text = TileLocalization.ExecuteCompositeCommandCaption + ": ";
                        break;
                    }
                // Only the ExportEventLog and ViewEvents command codes get an event-log prefix;
                // any other command code under this object adds none.
                case (short)SystemCommandCodes.EventLogEvents:
                    {
                        if (commandCode == (short)EventLogCommandCodes.ExportEventLog)
                        {
                            item.Text = TileLocalization.EventLogExportCaption + ": ";
                            break;
                        }
                        if (commandCode == (short)EventLogCommandCodes.ViewEvents)
                        {
                            item.Text = TileLocalization.EventLogShowCaption + ": ";
                            break;
                        }
                        break;
                    }
                default:
                    break;
            }

            // These assignments replace any prefix set above rather than extending it; for example
            // ShowCreatePersonWizard gives ShowOnlineAddPersonWizard followed directly by
            // DisplayMainText, with no separator.
            switch (commandCode)
            {
                case (short)SystemCommandCodes.ShowControllerCreationWizard:
                    {
                        item.Text = SystemCommandsNamesLocalization.ShowControllerCreationWizard;
                        break;
                    }
                case (short)SystemCommandCodes.ShowCreatePersonWizard:
                    item.Text = SystemCommandsNamesLocalization.ShowOnlineAddPersonWizard;
                    break;
                case (short)SystemCommandCodes.ShowUpdatePersonWizard:
                    item.Text = SystemCommandsNamesLocalization.ShowOnlineEditPersonWizard;
                    break;
                case (short)SystemCommandCodes.ShowDeletePersonWizard:
                    item.Text = SystemCommandsNamesLocalization.ShowOnlineDeletePersonWizard;
                    break;
                case (short)SystemCommandCodes.ShowCreateVisitorWizard:
                    item.Text = SystemCommandsNamesLocalization.ShowOnlineAddVisitorWizard;
                    break;
                case (short)SystemCommandCodes.ShowUpdateVisitorWizard:
                    item.Text = SystemCommandsNamesLocalization.ShowOnlineEditVisitorWizard;
                    break;
                case (short)SystemCommandCodes.ShowDeleteVisitorWizard:
                    item.Text = SystemCommandsNamesLocalization.ShowOnlineDeleteVisitorWizard;
                    break;
                case (short)SystemCommandCodes.ShowFactorsAddWizard:
                    item.Text = SystemCommandsNamesLocalization.ShowFactorsAddWizard;
                    break;
                case (short)SystemCommandCodes.ShowEntryCreator:
                    // The trailing space separates this caption from the DisplayMainText appended
                    // below.
                    item.Text = TileLocalization.ShowEntryCreatorCaption + " ";
                    break;
                case (short)SystemCommandCodes.FindFactor:
                    item.Text = SystemCommandsNamesLocalization.FindFactor;
                    break;
                case (short)SystemCommandCodes.ShowUnusedAccessCredentials:
                    // Under the EventLogEvents object the event-log prefix from the first switch
                    // is kept instead of this caption.
                    if (commandObject != (short)SystemCommandCodes.EventLogEvents)
                    {
                        item.Text = SystemCommandsNamesLocalization.ShowUnusedAccessCredentials;
                    }
                    break;
                case (short)SystemCommandCodes.ShowPersonQuickAdd:
                    item.Text = TileLocalization.PersonQuickAdd;
                    break;
                default:
                    break;
            }

            item.Text += operatorCommandExt.DisplayMainText;

            // A non-empty TileCaption wins over everything composed above.
            if (operatorCommandExt.OperatorFavouriteCmd.TileCaption != string.Empty && operatorCommandExt.OperatorFavouriteCmd.TileCaption != null)
            {
                item.Text = operatorCommandExt.OperatorFavouriteCmd.TileCaption;
            }

            item.TextShowMode = TileItemContentShowMode.Always;
            item.TextAlignment = TileItemContentAlignment.BottomCenter;
            // Inactive commands produce disabled tiles.
            item.Enabled = operatorCommandExt.IsActive;

            // With no stored custom background the command's TileImage is used. A Small tile
            // (TileSize 1) with an image gets a 32x32 copy and moves its text into Name and clears
            // Text, so it shows only the image and TileControl2MouseMove shows that Name as a
            // hint.
            if (operatorCommandExt.OperatorFavouriteCmd.BackgroundImage.IsNullOrEmpty())
            {
                item.BackgroundImageAlignment = TileItemContentAlignment.MiddleCenter;
                if (operatorCommandExt.OperatorFavouriteCmd.TileSize != 1)
                {
                    item.BackgroundImage = operatorCommandExt.TileImage == null ? null : operatorCommandExt.TileImage;
                }
                else
                {
                    if (operatorCommandExt.TileImage != null)
                    {
                        System.Drawing.Bitmap img = operatorCommandExt.TileImage.ResizeImage2(32, 32);
                        item.BackgroundImage = img;
                        item.Name = item.Text;
                        item.Text = String.Empty;
                    }
                    else
                    {
                        item.BackgroundImage = null;
                    }
                }
            }
            else
            {
                item.BackgroundImageAlignment = TileItemContentAlignment.MiddleCenter;
                item.BackgroundImageScaleMode = TileItemImageScaleMode.NoScale;
                // Stored custom image bytes are converted with FromByteArray and shown centered
                // without scaling, taking precedence over TileImage.
                item.BackgroundImage = operatorCommandExt.OperatorFavouriteCmd.BackgroundImage.FromByteArray();
            }


            // TileCaption is also added as a bottom element; when the caption is empty or null
            // this element shows no text.
            TileItemElement rtEl = new TileItemElement();
            rtEl.Text = operatorCommandExt.OperatorFavouriteCmd.TileCaption;
            rtEl.TextAlignment = TileItemContentAlignment.BottomCenter;

            item.Elements.Add(rtEl);
            

            // The Tag is what TileControl2ItemClick reads to know which command to run.
            item.Tag = operatorCommandExt;

            return item;
        }

        public DateTime? ShowUnusedAccessCredentialsStartDatePickerDialog()
        {
            XtraInputBoxArgs input = new XtraInputBoxArgs();
            input.Caption = TileLocalization.ShowUnusedAccessCredentialsTitle;
            input.Prompt = TileLocalization.ShowUnusedAccessCredentialsPrompt;
            DateEdit dateEdit = new DateEdit();
            input.Editor = dateEdit;
            // The date editor starts at today's date with the time part removed.
            input.DefaultResponse = DateTime.Now.Date;

            var result = XtraInputBox.Show(input);

            // A null result returns null to the caller, which is treated as no date chosen.
            if (result == null)
                return null;

            // The response is turned into text and parsed back, so the returned date is whatever
            // DateTime.Parse reads from that string.
            return DateTime.Parse(result.ToString());
        }

        public void FillFavouriteCommands(IList<OperatorFavouriteCommandExt> favouriteCommands)
        {
            // BeginUpdate and EndUpdate batch the clear and all additions into one refresh of the
            // tile control.
            this.tileControl2.BeginUpdate();

            // A group is created when none exists, because every later step addresses Groups[0].
            if (this.tileControl2.Groups.Count == 0)
            {
                this.tileControl2.Groups.Add(new TileGroup());
            }

            // All existing tiles, including the hidden designer placeholder, are removed, so this
            // fully replaces the favourites rather than merging.
            this.tileControl2.Groups[0].Items.Clear();

            foreach (var currentFavCommand in favouriteCommands)
            {
                // The quick-add favourite is shown only when AddInfoMessage, AddVehicle and
                // CreatePerson are all Enabled and ShowHotImage is Enabled as well; any one
                // missing skips it.
                if (currentFavCommand.OperatorFavouriteCmd.CommandCode == (short)SystemCommandCodes.ShowPersonQuickAdd)
                { //Hot images is an exception.

                    if (CommandPermissionCache.Instance.HasPermission((short)SystemCommandCodes.ShowInfoMessagesView, (short)InfoMessagesCommandCodes.AddInfoMessage)
                        != CommandState.Enabled ||
                        CommandPermissionCache.Instance.HasPermission((short)SystemCommandCodes.ShowVehiclesView, (short)VehicleCommandCodes.AddVehicle)
                            != CommandState.Enabled ||
                        CommandPermissionCache.Instance.HasPermission((short)SystemCommandCodes.ShowPersonsView, (short)PersonCommandCodes.CreatePerson)
                            != CommandState.Enabled)
                    {
                        continue;
                    }

                    if (CommandPermissionCache.Instance.HasPermission((short)SystemCommandCodes.ShowInfoMessagesView, (short)InfoMessagesCommandCodes.ShowHotImage) == CommandState.Enabled)
                    {
                        //Item is included in operator favorites - for it to be shown this permission is needed
                    }
                    else
                    {
                        continue;
                    }
                }
                else
                {

                    // Other favourites are skipped only when the command is not Enabled under its
                    // own object code and also not Enabled under ShowHome; either permission alone
                    // is enough to show the tile.
                    if (
                        CommandPermissionCache.Instance.HasPermission(currentFavCommand.OperatorFavouriteCmd.ObjectCode, currentFavCommand.OperatorFavouriteCmd.CommandCode) != CommandState.Enabled

                        &&

                        CommandPermissionCache.Instance.HasPermission((short)SystemCommandCodes.ShowHome, currentFavCommand.OperatorFavouriteCmd.CommandCode) != CommandState.Enabled
                       )
                    {
                        continue;
                    }
                }

                TileItem item = MakeTileFromExtCommand(currentFavCommand);

                this.tileControl2.Groups[0].Items.Add(item);
            }

            this.tileControl2.EndUpdate();
        }

        private void TileControl2MouseMove(object sender, MouseEventArgs e)
        {
            // The work is posted with BeginInvoke so it runs after the current message, and the
            // hit test uses the live cursor position rather than the event's coordinates.
            this.BeginInvoke((MethodInvoker)delegate
            {
                TileControl tileControl = sender as TileControl;
                TileControlHitInfo hitInfo = tileControl.CalcHitInfo(tileControl.PointToClient(Control.MousePosition));
                if (hitInfo.InItem)
                {
                    // Hints appear only over Small tiles, whose text MakeTileFromExtCommand may
                    // have moved into Name. Over a tile of another size the hint is neither shown
                    // nor hidden, and off every tile it is hidden.
                    if (hitInfo.ItemInfo.Item.ItemSize == TileItemSize.Small)
                    {
                        toolTipController1.ShowHint(hitInfo.ItemInfo.Item.Name, Control.MousePosition);
                    }
                }
                else
                {
                    toolTipController1.HideHint();
                }
            });


        }

        private void TileControl2EndItemDragging(object sender, TileItemDragEventArgs e)
        {
            TileControl tileControl = sender as TileControl;

            // Drops are cancelled when the target group belongs to another control.
            if (!(sender as TileControl).Groups.Contains(e.TargetGroup))
            {
                e.Cancel = true;
                return;
            }

            TileControlHitInfo hitInfo = tileControl.CalcHitInfo(tileControl.PointToClient(Control.MousePosition));
            // A drop is allowed only over a group whose Name matches tileGroupoFavourites; no
            // group under the cursor, or a differently named one, cancels the drag.
            if (hitInfo.GroupInfo != null)
            {
                if (hitInfo.GroupInfo.Group.Name != tileGroupoFavourites.Name)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private TileItemSize GetTileSize(int tileItemSize)
        {
            // Maps the stored integer 0 to 4 onto Default, Small, Medium, Wide and Large; any
            // other value falls back to Default.
            TileItemSize result = TileItemSize.Default;
            switch (tileItemSize)
            {
                case 0:
                    result = TileItemSize.Default;
                    break;
                case 1:
                    result = TileItemSize.Small;
                    break;
                case 2:
                    result = TileItemSize.Medium;
                    break;
                case 3:
                    result = TileItemSize.Wide;
                    break;
                case 4:
                    result = TileItemSize.Large;
                    break;
                default:
                    break;

            }
            return result;
        }

        /// <summary>
        /// Reads through the field set by the last tile click, so a favourite must have been
        /// clicked before this is read.
        /// </summary>
        public OperatorFavouriteCommand LastCommandSelectedToExecute { get { return _lastOperatorFavouriteCmdExt.OperatorFavouriteCmd; } }

        public void HideFavourtiesGroup()
        {
            // Only the group is hidden; tileControl2 itself and its tiles stay in place.
            tileGroupoFavourites.Visible = false;
        }

        public byte[] TilesLayout
        {
            get
            {
                // Saves the favourites panel layout to a memory stream, rewinds it, then copies
                // its whole length into a new array.
                using (var str = new MemoryStream())
                {
                    this.tileControl2.SaveLayoutToStream(str);
                    str.Seek(0, SeekOrigin.Begin);

                    byte[] bt = new byte[str.Length];
                    str.Read(bt, 0, (int)str.Length);

                    return bt;
                }

            }
        }

        public void RestoreTilesLayout(byte[] layout)
        {
            // A null or empty array leaves the current layout unchanged.
            if (layout == null || layout.Length == 0)
            {
                return;
            }

            using (var str = new MemoryStream(layout))
            {

                if (str.Length > 0)
                {
                    // Only the favourites panel is restored, so the tiles it names should already
                    // have been added, for example by FillFavouriteCommands.
                    this.tileControl2.RestoreLayoutFromStream(str);
                }
            }
        }

        #region Commands

        /// <summary>
        /// Each command method below forwards to the matching EventsHandler method and does nothing
        /// while no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        public void OnImportAndExportCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnImportAndExportCommand();
        }

        public void OnDiagnoseSystemCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnDiagnoseSystemCommand();
        }

        public void OnReportWizardCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnReportWizardCommand();
        }

        public void OnFindUserCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnFindUserCommand();
        }

        public void OnShowHelpCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowHelpCommand();
        }

        public void OnShowFaqCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowFaqCommand();
        }

        public void OnShowTroubleshooting()
        {
            if (EventsHandler != null)
                EventsHandler.OnShowTroubleshooting();
        }

        public void OnExecuteOperatorFavouriteCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnExecuteOperatorFavouriteCommand();
        }

        public void OnShowOperatorFavouriteCommandEditViewCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowOperatorFavouriteCommandEditViewCommand();
        }

        public void OnShowCreatePersonWizardCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowCreatePersonWizardCommand();
        }

        public void OnShowUpdatePersonWizardCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowUpdatePersonWizardCommand();
        }

        public void OnShowDeletePersonWizardCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowDeletePersonWizardCommand();
        }

        public void OnShowCreateVisitorWizardCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowCreateVisitorWizardCommand();
        }

        public void OnShowUpdateVisitorWizardCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowUpdateVisitorWizardCommand();
        }

        public void OnShowDeleteVisitorWizardCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowDeleteVisitorWizardCommand();
        }

        public void OnShowFindFactorViewCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowFindFactorViewCommand();
        }

        public void OnShowCreateFactorsWizardCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowCreateFactorsWizardCommand();
        }

        public void OnShowUnusedAccessCredentialsViewCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowUnusedAccessCredentialsViewCommand();
        }

        public void OnShowPersonQuickAddViewCommand()
        {
            if (this.EventsHandler != null)
                this.EventsHandler.OnShowPersonQuickAddViewCommand();
        }
        #endregion

        #region IStartPageViewLocalizableElements Members

        /// <summary>
        /// The product name value is accepted and discarded; no control shows it.
        /// </summary>
        public string LabelProductName { set { } }

        public string LabelProductDescription { set { this.lblDescription.Text = value; } }

        public string LabelProductVersion { set { this.lbllVersion.Text = value; } }

        public string GroupFavouriteText { set { this.tileControl2.Text = value; } }

        /// <summary>
        /// A plain stored value; nothing in this view reads it.
        /// </summary>
        public string LabelEditFavourites
        { get; set; }

        /// <summary>
        /// Sets the Text of the Configure tile in tileControl3.
        /// </summary>
        public string TileConfigureFavText { set { this.btnConfigureFavouriteCommands.Text = value; } }

        #endregion
    }
}
#pragma warning restore
