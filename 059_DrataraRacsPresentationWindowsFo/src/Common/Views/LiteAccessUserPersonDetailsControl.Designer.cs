using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class LiteAccessUserPersonDetailsControl
    {
        public void AdjustControlToDetailsView()
        {
            Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper.SetChildrenReadOnly(this, true);
            Dratara.Presentation.Utils.Helpers.ControlPropertiesHelper.SetChildrenPopupEditsTextEditorsStyle(this, DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor);

            groupAdditionalData.Move(groupPersonalData, DevExpress.XtraLayout.Utils.InsertType.Top);
            authenticationGroup.Move(groupAdditionalData, DevExpress.XtraLayout.Utils.InsertType.Top);
            groupAddressData.Move(groupAdditionalData, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            credentialOptionsGroup.Move(groupAdditionalData, DevExpress.XtraLayout.Utils.InsertType.Right);

            lueGroup.Properties.Buttons.Clear();
            lueDepartment.Properties.Buttons.Clear();
            luePosition.Properties.Buttons.Clear();
            lueManager.Properties.Buttons.Clear();
            edtValidFrom.Properties.Buttons.Clear();
            edtValidTo.Properties.Buttons.Clear();
            edtValidFromTime.Properties.Buttons.Clear();
            edtValidToTime.Properties.Buttons.Clear();
            cmbStatus.Properties.Buttons.Clear();
            lueCardFactorType.Properties.Buttons.Clear();
            cmbMobileFactorType.Properties.Buttons.Clear();
            lueBarCodeFactorType.Properties.Buttons.Clear();

            itemReadFromCardBox.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemReadFromReader.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            pinRetypeItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemGeneratePin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            PrimaryFingerprintFactorValueEditControl.ButtonReadFromReaderVisible = false;
            SecondaryFingerprintFactorValueEditControl.ButtonReadFromReaderVisible = false;

            itemGenerateMobileFactorValue.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemGenereteMobileFactorPin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            itemMobileFactorRetypePin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideFactorTabs()
        {
            authenticationGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            tabbedControlGroup2.TabPages.ForEach(t => t.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
        }

        public void ShowTab(byte factorTag)
        {
            authenticationGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            switch (factorTag)
            {
                case 2:
                    cardGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                case 1:
                    pinGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                case 3:
                    PrimaryFingerprintGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                case 4:
                    SecondaryFingerprintGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                case 5:
                    groupMobileFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                case 6:
                    groupBarCodeFactor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                default:
                    break;
            }
        }

        public void LockGroupsSize()
        {
            itemID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemID.MaxSize = new System.Drawing.Size(itemID.Size.Width + 100, 28);
            itemID.MinSize = itemID.MaxSize;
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
    }
}
