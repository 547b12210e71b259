/*
 * Shows a port profile's ID, name, port name and description in DevExpress editors and gives the
 * typed text back through read-only properties. Callers load it from a PortProfile with
 * FillControls, empty it with ClearControls, can hide the ID row, and can replace the captions
 * through the Label setters.
 */
using DevExpress.XtraEditors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class PortProfileDetailsControl : XtraUserControl {
        #region Constructors

        /// <summary>
        /// Create an instance of class
        /// </summary>
        public PortProfileDetailsControl() {
            InitializeComponent();
        }

        #endregion

        #region Additional methods

        /// <summary>
        /// Only the three editable fields are emptied; the read-only ID editor keeps whatever
        /// FillControls last wrote into it.
        /// </summary>
        public void ClearControls() {
            txtPortName.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
        }

        public void FillControls(PortProfile portProfile) {

            // A null portProfile throws here, before any editor has been changed.
            txtID.Text = portProfile.ID.ToString();
            txtPortName.Text = portProfile.PortName;
            txtName.Text = portProfile.Name;
            txtDescription.Text = portProfile.Description;
        }

        #endregion

        #region Members
        public void HideIdField() {
            // The ID editor itself is untouched, so FillControls still writes the ID into it while
            // the row is hidden.
            itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Returns the PortProfile name value
        /// </summary>
        public string PortProfileName {
            // This reads the port-name editor; the profile's Name field comes back through
            // DisplayName instead.
            get { return txtPortName.Text; }
        }

        /// <summary>
        /// Returns the DisplayName of the PortProfile
        /// </summary>
        public string DisplayName {
            get { return txtName.Text; }
        }

        /// <summary>
        /// Returns the Description of the PortProfile
        /// </summary>
        public string Description {
            get { return txtDescription.Text; }
        }

        #endregion

        #region Localizable elements

        public string LabelPortName
        {
            set
            {
                 // The chained assignment gives the caption on the form and the customization-form
                 // entry the same text, so the two never differ after a relabel.
                 itemPortName.Text = itemPortName.CustomizationFormText = value;
            }
        }

        public string LabelName
        {
            set
            {
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        #endregion
    }
}
