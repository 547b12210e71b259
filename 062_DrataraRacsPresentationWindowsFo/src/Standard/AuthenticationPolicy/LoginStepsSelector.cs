using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard.AuthenticationPolicy
{
    /// <summary>
    ///     Represents UI control for selecting entities assigned to the login steps of an authentication policy
    /// </summary>
    public partial class LoginStepsSelector : UserControl, ILoginStepsSelector, ILoginStepsSelectorLocalizableElements
    {
        #region Constructors and Destructors

        /// <summary>
        /// Default constructor of UserControl
        /// </summary>
        public LoginStepsSelector()
        {
            InitializeComponent();
            // Each edit field gets its own handler, so closing one popup refreshes only the text
            // of that step.
            popupContainerEditOKButtonStep1.Closed += Popup1Closed;
            popupContainerEditOKButtonStep2.Closed += Popup2Closed;
            popupContainerEditOKButtonStep3.Closed += Popup3Closed;
            popupContainerEditOKButtonStep4.Closed += Popup4Closed;
        }

        private void Popup1Closed(object sender, System.EventArgs e)
        {
            // The field is cleared before it takes the checked names, so its text goes through a
            // change even when the names match what it already shows.
            popupContainerEditOKButtonStep1.Text = string.Empty;
            popupContainerEditOKButtonStep1.Text = namedEntityCheckedListWithoutButtonsControl1.GetCheckedEntitiesText();
        }

        private void Popup2Closed(object sender, System.EventArgs e)
        {
            popupContainerEditOKButtonStep2.Text = string.Empty;
            popupContainerEditOKButtonStep2.Text = namedEntityCheckedListWithoutButtonsControl2.GetCheckedEntitiesText();
        }

        private void Popup3Closed(object sender, System.EventArgs e)
        {
            popupContainerEditOKButtonStep3.Text = string.Empty;
            popupContainerEditOKButtonStep3.Text = namedEntityCheckedListWithoutButtonsControl3.GetCheckedEntitiesText();
        }

        private void Popup4Closed(object sender, System.EventArgs e)
        {
            popupContainerEditOKButtonStep4.Text = string.Empty;
            popupContainerEditOKButtonStep4.Text = namedEntityCheckedListWithoutButtonsControl4.GetCheckedEntitiesText();
        }

        #endregion

        #region ILoginStepsSelector implementation

        /// <summary>
        /// Always returns an empty array; selected ids are read per step with GetSelectedIDsByStep
        /// </summary>
        public int[] SelectedObjectsIdentifiers
        {
            get
            {
                // A new empty array is returned on each call; nothing is ever stored here.
                return new int[] { };
            }
        }

        /// <summary>
        /// Has no effect in this control
        /// </summary>
        public void ClearSelectedObjectsText(int step)
        {

        }

        /// <summary>
        /// Gets entities ids by login step
        /// </summary>
        /// <param name="step">Login step which ids to get</param>
        /// <returns>ids of entities assigned to given login step</returns>
        public List<int> GetSelectedIDsByStep(int step)
        {
            // Each step reads only its own list, so one id may be checked in several steps at
            // once.
            switch (step)
            {
                case 1:
                    return namedEntityCheckedListWithoutButtonsControl1.GetCheckedEntitiesIds();
                case 2:
                    return namedEntityCheckedListWithoutButtonsControl2.GetCheckedEntitiesIds();
                case 3:
                    return namedEntityCheckedListWithoutButtonsControl3.GetCheckedEntitiesIds();
                case 4:
                    return namedEntityCheckedListWithoutButtonsControl4.GetCheckedEntitiesIds();
            }
            // Any step outside 1 to 4 gets null, not an empty list, so callers have to check for
            // null before reading ids.
            return null;
        }

        /// <summary>
        /// Selects given factor type in control at given index
        /// </summary>
        /// <param name="factorTypeId">FactorType object to select</param>
        /// <param name="index">Index of control where should select given FactorType object</param>
        public void SetSelection(int factorTypeId, int index)
        {
            // The index is the step number, 1 to 4, not a zero-based position; any other value is
            // ignored without error.
            switch (index)
            {
                case 1:
                    {
                        // The text is set right after the selection because the Closed handlers
                        // only refresh it when a popup is closed.
                        namedEntityCheckedListWithoutButtonsControl1.Select(new[] { factorTypeId });
                        popupContainerEditOKButtonStep1.Text = namedEntityCheckedListWithoutButtonsControl1.GetCheckedEntitiesText();
                        break;
                    }
                case 2:
                    {
                        namedEntityCheckedListWithoutButtonsControl2.Select(new[] { factorTypeId });
                        popupContainerEditOKButtonStep2.Text = namedEntityCheckedListWithoutButtonsControl2.GetCheckedEntitiesText();
                        break;
                    }
                case 3:
                    {
                        namedEntityCheckedListWithoutButtonsControl3.Select(new[] { factorTypeId });
                        popupContainerEditOKButtonStep3.Text = namedEntityCheckedListWithoutButtonsControl3.GetCheckedEntitiesText();
                        break;
                    }
                case 4:
                    {
                        namedEntityCheckedListWithoutButtonsControl4.Select(new[] { factorTypeId });
                        popupContainerEditOKButtonStep4.Text = namedEntityCheckedListWithoutButtonsControl4.GetCheckedEntitiesText();
                        break;
                    }
            }
        }

        /// <summary>
        /// Fills all 4 checked lists with given objects
        /// </summary>
        /// <param name="objects">Objects to fill control with</param>
        /// <param name="selectAll">Not used by this control</param>
        public void FillObjects(IList<NamedEntityBase> objects, bool selectAll = false)
        {
            // All four lists are filled from the same objects, so every step offers the same
            // entries.
            namedEntityCheckedListWithoutButtonsControl1.FillControls(objects);
            namedEntityCheckedListWithoutButtonsControl2.FillControls(objects);
            namedEntityCheckedListWithoutButtonsControl3.FillControls(objects);
            namedEntityCheckedListWithoutButtonsControl4.FillControls(objects);
            // The texts are refreshed only after all four lists are filled, so each field shows
            // what its list has checked after the fill.
            popupContainerEditOKButtonStep1.Text = namedEntityCheckedListWithoutButtonsControl1.GetCheckedEntitiesText();
            popupContainerEditOKButtonStep2.Text = namedEntityCheckedListWithoutButtonsControl2.GetCheckedEntitiesText();
            popupContainerEditOKButtonStep3.Text = namedEntityCheckedListWithoutButtonsControl3.GetCheckedEntitiesText();
            popupContainerEditOKButtonStep4.Text = namedEntityCheckedListWithoutButtonsControl4.GetCheckedEntitiesText();
        }

        #endregion

        #region ILoginStepsSelectorLocalizableElements implementation

        /// <summary>
        /// Gets or sets text of button to select all entities
        /// </summary>
        public string ButtonSelectAllText { get; set; }

        /// <summary>
        /// Gets or sets text of button to unselect all entities
        /// </summary>
        public string ButtonUnselectAllText { get; set; }

        /// <summary>
        /// Sets text of the row indicating the first login step
        /// </summary>
        public string LabelStep1
        {
            // The setters are write-only and set the caption of the step's layout row, not the
            // text of its edit field.
            set { itemStep1.Text = value; }
        }

        /// <summary>
        /// Sets text of the row indicating the second login step
        /// </summary>
        public string LabelStep2
        {
            set { itemStep2.Text = value; }
        }

        /// <summary>
        /// Sets text of the row indicating the third login step
        /// </summary>
        public string LabelStep3
        {
            set { itemStep3.Text = value; }
        }

        /// <summary>
        /// Sets text of the row indicating the fourth login step
        /// </summary>
        public string LabelStep4
        {
            set { itemStep4.Text = value; }
        }

        /// <summary>
        /// Gets or sets text of group label
        /// </summary>
        public string GroupLoginStepsLabel { get; set; }

        #endregion
    }
}
