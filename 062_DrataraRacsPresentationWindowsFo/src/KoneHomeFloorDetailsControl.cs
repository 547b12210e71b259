/*
 * Shows one KoneHomeFloor in a two-group layout. FillControls copies the entity's values into the
 * editors and ClearControls blanks them. Only the name and description editors accept input, and
 * DisplayName and Description read that input back. The setter-only caption properties let callers
 * replace the designer's captions, for example with localized text.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneHomeFloorDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        public KoneHomeFloorDetailsControl()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Blanks every editor, read-only ones included. Captions and the ID row's visibility are
        /// left as they are.
        /// </summary>
        public void ClearControls()
        {
            this.txtKoneName.Text = string.Empty;
            this.txtName.Text = string.Empty;
            this.txtID.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.txtKoneFloorID.Text = string.Empty;
            this.txtKoneId.Text = string.Empty;
            this.txtKoneSide.Text = string.Empty;
        }

        /// <summary>
        /// The entity is read without a null check. ID and KoneID are shown as their ToString text.
        /// </summary>
        public void FillControls(KoneHomeFloor koneHomeFloor)
        {
            this.txtID.Text = koneHomeFloor.ID.ToString();
            this.txtKoneName.Text = koneHomeFloor.KoneName;
            this.txtName.Text = koneHomeFloor.Name;
            this.txtDescription.Text = koneHomeFloor.Description;
            // KoneFloorID is nullable. Null shows the word "None", and a value of 7 shows "7".
            this.txtKoneFloorID.Text = koneHomeFloor.KoneFloorID == null ? "None" : koneHomeFloor.KoneFloorID.Value.ToString();
            this.txtKoneId.Text = koneHomeFloor.KoneID.ToString();
            this.txtKoneSide.Text = koneHomeFloor.KoneSideDisplayName;
        }

        /// <summary>
        /// Never keeps the ID row hidden even when the layout is customized. Nothing in this class
        /// shows it again, and FillControls still fills txtID.
        /// </summary>
        public void HideIdField()
        {
            this.itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion //Methods

        #region Properties

        public string DisplayName
        {
            get
            {
                // The name editor is editable, so this returns the user's current text, which may
                // differ from what FillControls set.
                return this.txtName.Text;
            }
        }

        public string Description
        {
            get
            {
                return this.txtDescription.Text;
            }
        }
        #endregion //Properties

        #region Culture Properties

        public string GroupRacsPropertiesCaption
        {
            set
            {
                // Unlike the label setters below, this sets only Text and leaves
                // CustomizationFormText unchanged.
                this.groupRacsProperties.Text = value;
            }
        }

        public string LabelKoneSide
        {
            set
            {
                // The chained assignment gives the form caption and the customization-form text
                // the same value.
                this.itemKoneSide.Text = this.itemKoneSide.CustomizationFormText = value;
            }
        }

        public string LabelKoneFloorID
        {
            set
            {
                this.itemKoneFloorID.Text = this.itemKoneFloorID.CustomizationFormText = value;
            }
        }

        public string LabelKoneName
        {
            set
            {
                this.itemKoneName.Text = this.itemKoneName.CustomizationFormText = value;
            }
        }

        public string LabelKoneID
        {
            set
            {
                this.itemKoneId.Text = this.itemKoneId.CustomizationFormText = value;
            }
        }

        public string LabelName
        {
            set
            {
                this.itemName.Text = this.itemName.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                this.itemDescription.Text = this.itemDescription.CustomizationFormText = value;
            }
        }


        public string GroupKonePropertiesCaption
        {
            set
            {
                this.konePropertiesGroupControl.Text = this.konePropertiesGroupControl.CustomizationFormText = value;
            }
        }

        #endregion //Culture Properties

    }
}
