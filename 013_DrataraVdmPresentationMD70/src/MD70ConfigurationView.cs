/*
 * Edits the shared MD70 configuration in a property grid and keeps the grid's rows in step with
 * the values chosen. UpdateViewFromConfiguration binds the grid to CurrentConfiguration, which is
 * read from the CurrentConfiguration singleton on each access. It then folds and hides categories,
 * sets the key-field null text and runs each Adjust method; this happens on fill, on resource
 * update and whenever the singleton raises ConfigurationChanged. After that, a cell edit reruns
 * only the Adjust methods tied to that row's tag, and the Enable helpers switch rows on or off by
 * tag through EnableRowOperation. UpdateConfigurationFromView commits the active editor and writes
 * the grid's object back to the singleton, while file save and load use the configuration's
 * encrypted string form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device;
using Dratara.Infrastructure.Device.MD70;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using Dratara.Infrastructure.Device.RSCP.Mifare.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.PropertyGrid;
using Dratara.Vdm.Presentation.Core;
using Dratara.Vdm.Presentation.Core.Localization;
using Dratara.Vdm.Presentation.MD70.Localization;

namespace Dratara.Vdm.Presentation.MD70
{
    public partial class MD70ConfigurationView : BaseConfigurationView
    {
        /// <summary>
        /// Expected to implement IMD70DraneNorice. The 'as' cast gives null for any other device,
        /// and the draw handler and LocalizeKeyFieldsNullText then dereference it.
        /// </summary>
        private readonly IMD70DraneNorice _currentDevice;

        public MD70ConfigurationView(IDraneNorice device)
        {
            InitializeComponent();
            _currentDevice = device as IMD70DraneNorice;

            propertyGridControl.InternalPropertyGrid.CellValueChanging += InternalPropertyGridCellValueChanging;
            propertyGridControl.InternalPropertyGrid.CellValueChanged += PropertyGridControlCellValueChanged;
            propertyGridControl.InternalPropertyGrid.CustomDrawRowValueCell += InternalPropertyGridCustomDrawRowValueCell;

            // The subscription is on the process-wide singleton, so each ConfigurationChanged it
            // raises rebuilds this view through UpdateViewFromConfiguration.
            Dratara.Infrastructure.Device.CurrentConfiguration.Instance.ConfigurationChanged += InstanceConfigurationChanged;
        }

        private void InternalPropertyGridCellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Draws empty key cells in italic so they stand apart from entered keys. A row qualifies
        /// only when its Tag is set, the device treats that tag as a key parameter and the row is
        /// visible. Together with the null text from LocalizeKeyFieldsNullText, an unset key shows
        /// the unknown-key text in italics.
        /// </summary>
        private void InternalPropertyGridCustomDrawRowValueCell(object sender, CustomDrawRowValueCellEventArgs e)
        {
            if (e.Row.Tag != null && _currentDevice.IsKeyParameter(e.Row.Tag.ToString()) && e.Row.Visible)
            {
                if (e.CellValue == null || e.CellValue.ToString().Equals(string.Empty))
                {
                    e.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic);
                }
            }
        }

        private void InstanceConfigurationChanged(object sender, EventArgs e)
        {
            UpdateViewFromConfiguration();
        }

        /// <summary>
        /// Shows the shared configuration in the grid, with its rows folded, hidden, captioned and
        /// enabled as the configuration's values want.
        /// </summary>
        protected override void UpdateViewFromConfiguration()
        {
            // The grid must be bound first, because every later step walks the rows the grid
            // builds from this object, and the Adjust steps read the same object through
            // CurrentConfiguration.
            propertyGridControl.SelectedObject = CurrentConfiguration;
            FoldCategory();
            HideEmptyCategories();
            LocalizeKeyFieldsNullText();
            // Each Adjust step reads only the current values, so running all of them after binding
            // brings every dependent row into line however the configuration was loaded. Some of
            // them also write back, setting a password or key to null when its feature is off.
            AdjustViewToSelectedValnerio3EncryptedValue();
            AdjustViewToSelectedMCCardType();
            AdjustMCBlockID();
            AdjustViewToSelectedMPCardType();
            AdjustMPBlockID();
            AdjustViewToSelectedMDCardType();
            AdjustMDKeyFormat();
        }

        /// <summary>
        /// The grid is created hidden in InitializeComponent and is shown only here on Load,
        /// together with the five read, save and restore actions.
        /// </summary>
        private void Prt82MConfigurationViewLoad(object sender, EventArgs e)
        {
            ShowPropertyGrid();
            ShowButtons();
        }

        private void ShowPropertyGrid()
        {
            propertyGridControl.Visible = true;
        }

        private void ShowButtons()
        {
            AllowReadFromDevice = true;
            AllowReadFromFile = true;
            AllowRestoreDefault = true;
            AllowSaveToDevice = true;
            AllowSaveToFile = true;
        }

        protected override void DoRestoreDefault()
        {
            // The base class performs the restore, and the wait dialog with the
            // reading-configuration texts is shown around it.
            ShowWaitDialog(BaseConfigurationViewLocalization.WaitDialogReadingConfigurationCaption,
                BaseConfigurationViewLocalization.WaitDialogReadingConfigurationTitle);
            base.DoRestoreDefault();
            CloseWaitDialog();
        }

        public override void UpdateResource()
        {
            // Resources are refreshed first so that the rebuilt view, including the unknown-key
            // null text, uses the current localized texts.
            base.UpdateResource();
            UpdateViewFromConfiguration();
        }
        
        /// <summary>
        /// Returns false only when all seven secrets are null or empty. One set value is enough for
        /// true: for example, a configuration with only QRKey filled in gives true.
        /// </summary>
        protected override bool ConfigurationSendInfoShouldBeShown()
        {
            if (CurrentConfiguration.MCKey.IsNullOrEmpty() &&
                CurrentConfiguration.MPKey.IsNullOrEmpty() &&
                CurrentConfiguration.MDKey.IsNullOrEmpty() &&
                CurrentConfiguration.CommunicationUdpPassword.IsNullOrEmpty() &&
                CurrentConfiguration.CommunicationVcrPassword.IsNullOrEmpty() &&
                CurrentConfiguration.QRKey.IsNullOrEmpty() &&
                CurrentConfiguration.Communication485Password.IsNullOrEmpty()
                )
            {
                return false;
            }
            return true;
        }

        protected override void FillControls()
        {
            try
            {
                ShowWaitDialog(ConfigurationViewLocalization.WaitDialogLoadingDataDescriptionText,
                    ConfigurationViewLocalization.WaitDialogLoadingDataCaptionText);
                base.FillControls();
                UpdateViewFromConfiguration();
            }
            finally
            {
                // The finally block closes the wait dialog even when loading or refreshing the
                // view throws, so the dialog is not left open.
                CloseWaitDialog();
            }
        }

        /// <summary>
        /// Collapses the category that holds any row tagged 000in01c, 00out01c or 000f001e, and
        /// leaves other categories as they are. The (string) casts require each Tag under a
        /// category to be null or a string; a null tag just fails the comparisons.
        /// </summary>
        private void FoldCategory()
        {
            propertyGridControl.RowsIterator.DoOperation(
                new DelegateRowOperation(currentRow =>
                {
                    if (currentRow.ParentRow is CategoryRow)
                    {
                        if ((string) currentRow.Tag == "000in01c" || 
                            (string) currentRow.Tag == "00out01c" ||
                            (string) currentRow.Tag == "000f001e")
                        {
                            currentRow.ParentRow.Expanded = false;
                        }
                    }
                })
            );
        }

        /// <summary>
        /// Hides a category once none of its child rows is visible. The check runs from each child
        /// row, so a category is reached only through its children.
        /// </summary>
        private void HideEmptyCategories()
        {
            propertyGridControl.RowsIterator.DoOperation(
                new DelegateRowOperation(currentRow =>
                {
                    if (currentRow.ParentRow is CategoryRow && currentRow.ParentRow.ChildRows.VisibleRowsCount == 0)
                    {
                        currentRow.ParentRow.Visible = false;
                    }
                })
            );
        }

        /// <summary>
        /// Sets the editor NullText of every row that the device reports as a key parameter, so a
        /// key with no value shows the unknown-key text instead of a blank cell. Rows without a Tag
        /// are tested as an empty string.
        /// </summary>
        private void LocalizeKeyFieldsNullText()
        {

                propertyGridControl.RowsIterator.DoOperation(
                    new DelegateRowOperation(currentRow =>
                    {
                        var rowTag = (currentRow.Tag ?? string.Empty).ToString();
                        if (_currentDevice.IsKeyParameter(rowTag))
                        {
                            currentRow.Properties.RowEdit.NullText = CommonMifareLocalization.UnknownKeyText;
                        };
                    })
                );

        }

        public override void UpdateConfigurationFromView()
        {
            // PostEditor commits the value still being typed in the active cell to the bound
            // object; without it, the last edit would be lost when the object is stored.
            propertyGridControl.InternalPropertyGrid.PostEditor();
            // Stores the grid's own object back as Current. The 'as' cast gives null if the grid
            // holds anything other than an MD70Configuration.
            Dratara.Infrastructure.Device.CurrentConfiguration.Instance.Current = (propertyGridControl.SelectedObject as MD70Configuration);
        }

        protected override void DoSendToFile(string filePath, string encryptionKey)
        {
            // Writes the whole configuration as the encrypted string that ToEncryptedString
            // returns for the given key, replacing any existing file.
            File.WriteAllText(filePath, CurrentConfiguration.ToEncryptedString(encryptionKey));
        }

        protected override void DoReadFromFile(string filePath, string encryptionKey)
        {
            // The file text is passed, with the caller's key, to FromEncryptedString on the
            // current configuration; this method does not refresh the grid itself.
            var encryptedXml = File.ReadAllText(filePath);
            CurrentConfiguration.FromEncryptedString(encryptedXml, encryptionKey);
        }

        /// <summary>
        /// Both properties look up the singleton on every access instead of caching it, so they
        /// follow a replaced configuration. Each is null when the stored object is not an
        /// MD70Configuration.
        /// </summary>
        protected virtual MD70Configuration OriginalConfiguration => Dratara.Infrastructure.Device.CurrentConfiguration.Instance.Original as MD70Configuration;

        protected virtual MD70Configuration CurrentConfiguration => Dratara.Infrastructure.Device.CurrentConfiguration.Instance.Current as MD70Configuration;

        protected override void ShowValidationErrors(ValidationResult validationResult, params Control[] controls)
        {
            // A null result, or one without errors, leaves the grid untouched. Otherwise each
            // row's Tag, or an empty string when it has none, is used to look up a message, and
            // only rows with a message are marked. Earlier marks therefore stay until
            // ClearValidationErrors runs.
            if (validationResult != null && validationResult.HasErrors())
            {
                    propertyGridControl.RowsIterator.DoOperation(
                        new DelegateRowOperation(currentRow =>
                        {
                            var rowTag = (currentRow.Tag ?? string.Empty).ToString();
                            var errorMessage = validationResult.GetPropertyValidationErrorMessage(rowTag);
                            if (!errorMessage.IsNullOrEmpty())
                            {
                                propertyGridControl.SetRowError(currentRow.Properties, errorMessage);
                            };
                        })
                    );
            }
        }

        protected override void ClearValidationErrors()
        {
            // Resets every row's error to an empty string, which removes the marks set by
            // ShowValidationErrors.
            propertyGridControl.RowsIterator.DoOperation(
                new DelegateRowOperation(currentRow =>
                {
                    propertyGridControl.SetRowError(currentRow.Properties, "");
                })
            );
        }

        private void PropertyGridControlCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            OnPropertyValueChanged(sender, e);
        }

        /// <summary>
        /// Virtual so a subclass can change how edits are handled. The row's Tag picks which Adjust
        /// methods rerun, and unlisted tags or rows without a Tag change nothing. For example,
        /// editing row 00000030, the MC sector row enabled by EnableMCSectorId, reruns
        /// AdjustMCBlockID to reset the block limit.
        /// </summary>
        protected virtual void OnPropertyValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var rowTag = (e.Row.Tag ?? string.Empty).ToString();
            switch (rowTag)
            {
                case "00010006": 
                    AdjustViewToSelectedValnerio3EncryptedValue();
                    break;
                case "00000027":
                    AdjustViewToSelectedMCCardType();
                    break;
                case "00000030":
                    AdjustMCBlockID();
                    break;
                case "00000038":
                    AdjustViewToSelectedMPCardType();
                    break;
                case "00000041":
                    AdjustMPBlockID();
                    break;
                case "00000050":
                    // The key mask depends on the card type, so AdjustMDKeyFormat runs after the
                    // card type rules; it returns early for Non.
                    AdjustViewToSelectedMDCardType();
                    AdjustMDKeyFormat();
                    break;
                case "00000058":
                    AdjustMDKeyFormat();
                    break;
            }
        }

        /// <summary>
        /// With the 485 password switched ON, its row 00010007 is enabled. Otherwise the row is
        /// disabled and the password is set to null, so a switched-off password is not kept in the
        /// configuration.
        /// </summary>
        private void AdjustViewToSelectedValnerio3EncryptedValue()
        {
            if (CurrentConfiguration.Communication485PasswordEnable == OnOff.ON)
            {
                EnableValnerio3Password(true);
            }
            else
            {
                EnableValnerio3Password(false);
                CurrentConfiguration.Communication485Password = null;
            }
        }

        /// <summary>
        /// Each Enable helper builds a one-tag list and runs one EnableRowOperation pass over the
        /// grid with it and the enable flag.
        /// </summary>
        private void EnableValnerio3Password(bool enable)
        {
            var valnerio3PasswordParameterCodes = new List<string>()
            {
                "00010007"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, valnerio3PasswordParameterCodes));
        }

        private void AdjustViewToSelectedMCCardType()
        {
            // Ssn uses a sector ID and Msn uses an AID, never both. Any
            // other type disables all five rows.
            if (CurrentConfiguration.MCCardType == MifareClassicCardType.Ssn)
            {
                EnableMCSectorId(true);
                EnableMCAID(false);
                // The block ID, key type and key rows are enabled for both Ssn and Msn; only the
                // sector and AID rows swap.
                EnableMCBlockID(true);
                EnableMCKeyType(true);
                EnableMCKey(true);
            }
            else if (CurrentConfiguration.MCCardType == MifareClassicCardType.Msn)
            {
                EnableMCSectorId(false);
                EnableMCAID(true);
                EnableMCBlockID(true);
                EnableMCKeyType(true);
                EnableMCKey(true);
            }
            else
            {
                EnableMCSectorId(false);
                EnableMCAID(false);
                EnableMCBlockID(false);
                EnableMCKeyType(false);
                EnableMCKey(false);
            }
            // Only Non clears the key. Any other unmatched type keeps its key value even though
            // the row is disabled.
            if (CurrentConfiguration.MCCardType == MifareClassicCardType.Non)
            {
                CurrentConfiguration.MCKey = null;
            }
        }

        private void EnableMCSectorId(bool enable)
        {
            var mcSectorStringCodes = new List<string>()
            {
                "00000030"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mcSectorStringCodes));
        }

        private void EnableMCAID(bool enable)
        {
            var mcAidStringCodes = new List<string>()
            {
                "00000035"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mcAidStringCodes));
        }

        private void EnableMCBlockID(bool enable)
        {
            var mcBlockIdStringCodes = new List<string>()
            {
                "00000031"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mcBlockIdStringCodes));
        }

        private void EnableMCKeyType(bool enable)
        {
            var mcCommunicationProtectionLevelStringCodes = new List<string>()
            {
                "00000028"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mcCommunicationProtectionLevelStringCodes));
        }


        private void EnableMCKey(bool enable)
        {
            var mcKeyStringCodes = new List<string>()
            {
                "00000029"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mcKeyStringCodes));
        }

        /// <summary>
        /// Sets the upper limit of the MC block ID spin editor, row 00000031, from the MC sector
        /// ID. A sector from 0 to 31 gives 2, and anything else, including a negative ID, gives 14:
        /// sector 5 sets MaxValue 2, and sector 32 sets 14. The row editor must be a
        /// RepositoryItemSpinEdit.
        /// </summary>
        private void AdjustMCBlockID()
        {
            propertyGridControl.RowsIterator.DoOperation(
                new DelegateRowOperation(currentRow =>
                {
                    if ("00000031".Equals(currentRow.Tag))
                    {
                        if (CurrentConfiguration.MCSectorID >= 0 && CurrentConfiguration.MCSectorID <= 31)
                        {
                            (currentRow.Properties.RowEdit as RepositoryItemSpinEdit).MaxValue = 2;
                        }
                        else
                        {
                            (currentRow.Properties.RowEdit as RepositoryItemSpinEdit).MaxValue = 14;
                        }
                    }

                })
            );
        }

        /// <summary>
        /// Applies the same rule as AdjustMCBlockID to the MP block row 00000042, keyed on
        /// MPSectorID; it reruns when row 00000041 changes.
        /// </summary>
        private void AdjustMPBlockID()
        {
            propertyGridControl.RowsIterator.DoOperation(
                new DelegateRowOperation(currentRow =>
                {
                    if ("00000042".Equals(currentRow.Tag))
                    {
                        if (CurrentConfiguration.MPSectorID >= 0 && CurrentConfiguration.MPSectorID <= 31)
                        {
                            (currentRow.Properties.RowEdit as RepositoryItemSpinEdit).MaxValue = 2;
                        }
                        else
                        {
                            (currentRow.Properties.RowEdit as RepositoryItemSpinEdit).MaxValue = 14;
                        }
                    }
                })
            );
        }

        /// <summary>
        /// Mirrors the MC card type rules for the MP rows. Ssn enables sector row 00000041, Msn
        /// enables AID row 00000046, both enable block ID, key type and key, and any other type
        /// disables all five.
        /// </summary>
        private void AdjustViewToSelectedMPCardType()
        {
            if (CurrentConfiguration.MPCardType == MifareClassicCardType.Ssn)
            {
                EnableMPSectorId(true);
                EnableMPAID(false);
                EnableMPBlockID(true);
                EnableMPKeyType(true);
                EnableMPKey(true);
            }
            else if (CurrentConfiguration.MPCardType == MifareClassicCardType.Msn)
            {
                EnableMPSectorId(false);
                EnableMPAID(true);
                EnableMPBlockID(true);
                EnableMPKeyType(true);
                EnableMPKey(true);
            }
            else
            {
                EnableMPSectorId(false);
                EnableMPAID(false);
                EnableMPBlockID(false);
                EnableMPKeyType(false);
                EnableMPKey(false);
            }
            // Only Non clears the MP key. Other unmatched types keep it while the row is
            // disabled.
            if (CurrentConfiguration.MPCardType == MifareClassicCardType.Non)
            {
                CurrentConfiguration.MPKey = null;
            }
        }

        private void EnableMPSectorId(bool enable)
        {
            var mpSectorStringCodes = new List<string>()
            {
                "00000041"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mpSectorStringCodes));
        }

        private void EnableMPAID(bool enable)
        {
            var mpAidStringCodes = new List<string>()
            {
                "00000046"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mpAidStringCodes));
        }

        private void EnableMPBlockID(bool enable)
        {
            var mpBlockIdStringCodes = new List<string>()
            {
                "00000042"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mpBlockIdStringCodes));
        }

        private void EnableMPKeyType(bool enable)
        {
            var mpCommunicationProtectionLevelStringCodes = new List<string>()
            {
                "00000039"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mpCommunicationProtectionLevelStringCodes));
        }

        private void EnableMPKey(bool enable)
        {
            var mpKeyStringCodes = new List<string>()
            {
                "00000040"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mpKeyStringCodes));
        }

        private void AdjustViewToSelectedMDCardType()
        {
            // Ssn enables all nine MD rows, and every other type disables them.
            if (CurrentConfiguration.MDCardType == MifareDesfireCardType.Ssn)
            {
                EnableMDFormat(true);
                EnableMDAID(true);
                EnableMDKeyType(true);
                EnableMDKey(true);
                EnableMDLSB(true);
                EnableMDMSB(true);
                EnableMDFieldID(true);
                EnableMDCommunicationProtectionLevel(true);
                EnableMDKeyNumber(true);
            }
            else
            {
                EnableMDFormat(false);
                EnableMDAID(false);
                EnableMDKeyType(false);
                EnableMDKey(false);
                EnableMDLSB(false);
                EnableMDMSB(false);
                EnableMDFieldID(false);
                EnableMDCommunicationProtectionLevel(false);
                EnableMDKeyNumber(false);
            }
            // Only Non clears the MD key.
            if (CurrentConfiguration.MDCardType == MifareDesfireCardType.Non)
            {
                CurrentConfiguration.MDKey = null;
            }
        }

        private void EnableMDFormat(bool enable)
        {
            var mdFormatStringCodes = new List<string>()
            {
                "00000055"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mdFormatStringCodes));
        }

        private void EnableMDLSB(bool enable)
        {
            var mdLSBStringCodes = new List<string>()
            {
                "00000053"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mdLSBStringCodes));
        }

        private void EnableMDMSB(bool enable)
        {
            var mdMSBStringCodes = new List<string>()
            {
                "00000054"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mdMSBStringCodes));
        }

        private void EnableMDAID(bool enable)
        {
            var mdAidStringCodes = new List<string>()
            {
                "00000051"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mdAidStringCodes));
        }

        private void EnableMDFieldID(bool enable)
        {
            var mdFieldIdStringCodes = new List<string>()
            {
                "00000052"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mdFieldIdStringCodes));
        }

        private void EnableMDCommunicationProtectionLevel(bool enable)
        {
            var mdCommunicationProtectionLevelStringCodes = new List<string>()
            {
                "00000057"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mdCommunicationProtectionLevelStringCodes));
        }

        private void EnableMDKeyNumber(bool enable)
        {
            var mdKeyNumberStringCodes = new List<string>()
            {
                "00000056"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mdKeyNumberStringCodes));
        }

        /// <summary>
        /// Row 00000058 is the MD key type row whose edit reruns AdjustMDKeyFormat, and row
        /// 00000059 from EnableMDKey is the row that method masks.
        /// </summary>
        private void EnableMDKeyType(bool enable)
        {
            var mdKeyTypeStringCodes = new List<string>()
            {
                "00000058"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mdKeyTypeStringCodes));
        }

        private void EnableMDKey(bool enable)
        {
            var mdKeyStringCodes = new List<string>()
            {
                "00000059"
            };
            propertyGridControl.RowsIterator.DoOperation(new EnableRowOperation(enable, mdKeyStringCodes));
        }

        private void AdjustMDKeyFormat()
        {
            // For Non the mask is left as last set, since AdjustViewToSelectedMDCardType disables
            // the MD rows and clears MDKey for that type.
            if (CurrentConfiguration.MDCardType == MifareDesfireCardType.Non)
            {
                return;
            }

            propertyGridControl.RowsIterator.DoOperation(
                new DelegateRowOperation(currentRow =>
                {
                    if ("00000059".Equals(currentRow.Tag))
                    {
                        // A triple DES key is entered as 48 hex characters (24 bytes), any other
                        // key type as 32 (16 bytes), which the configuration pads to 24 bytes
                        // when written. The row editor must be a RepositoryItemTextEdit.
                        if (CurrentConfiguration.MDKeyType == MifareDesfireKeyType.TripleDES)
                        {
                            (currentRow.Properties.RowEdit as RepositoryItemTextEdit).Mask.EditMask = "[0-9a-fA-F]{48}";
                        }
                        else
                        {
                            (currentRow.Properties.RowEdit as RepositoryItemTextEdit).Mask.EditMask = "[0-9a-fA-F]{32}";
                        }
                    }

                })
            );
        }

        /// <summary>
        /// Exposes the grid's bound object, which after UpdateViewFromConfiguration is the same
        /// instance as CurrentConfiguration.
        /// </summary>
        protected object SelectedObject
        {
            get { return propertyGridControl.SelectedObject; }
        }
    }
}
