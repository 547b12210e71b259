/*
 * Shows three lookup editors for home floor, call type and person category, and exposes each
 * choice as a nullable integer ID. Each list comes in through its Fill method, which clears that
 * editor's choice and keeps the list in a field. When a choice changes, the matching handler finds
 * the chosen row in that kept list and sets the editor font to strike-through italic if the row is
 * flagged Missed, or to regular if it is not. Popup rows flagged Missed are drawn the same way.
 * The lists must be filled before values are set through FillControls, because the change handlers
 * search the kept lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessUserKoneIntegrationControl : XtraUserControl
    {
        #region Private fields

        /// <summary>
        /// Kept so the EditValueChanged handlers can find the chosen row by ID and read its Missed
        /// flag; each stays null until its Fill method runs.
        /// </summary>
        private IList<KoneCallType> _callTypes;
        private IList<KoneHomeFloor> _homeFloors;
        private IList<KonePersonCategory> _categories;

        #endregion

        public AccessUserKoneIntegrationControl()
        {
            InitializeComponent();
        }

        #region PublicFields

        #region General

        /// <summary>
        /// Each null assignment raises EditValueChanged, and the handlers return at once because
        /// the ID has no value.
        /// </summary>
        public void Clear()
        {
            lueCallType.EditValue = null;
            lueHomeFloor.EditValue = null;
            lueCategory.EditValue = null;
        }

        internal void MakeReadOnly()
        {
            // The count is read once before the loop, and indices 0 to count-1 are hidden; with
            // the Combo and Delete buttons both visible, count is 2 and both go.
            var count = lueCategory.Properties.Buttons.VisibleCount;

            for (var i = 0; i < count; i++)
            {
                lueCategory.Properties.Buttons[i].Visible = false;
            }

            count = lueHomeFloor.Properties.Buttons.VisibleCount;

            for (var i = 0; i < count; i++)
            {
                lueHomeFloor.Properties.Buttons[i].Visible = false;
            }

            count = lueCallType.Properties.Buttons.VisibleCount;

            for (var i = 0; i < count; i++)
            {
                lueCallType.Properties.Buttons[i].Visible = false;
            }
        }

        /// <summary>
        /// Each assignment is matched against the editor's ValueMember "ID" and raises
        /// EditValueChanged, which searches the kept list, so the Fill methods have to run first.
        /// </summary>
        public void FillControls(AccessCredential credential)
        {
            lueCallType.EditValue = credential.KoneCallTypeID;
            lueHomeFloor.EditValue = credential.KoneHomeFloorID;
            lueCategory.EditValue = credential.KonePersonCategoryID;
        }

        #region Home floors

        public void FillHomeFloors(IList<KoneHomeFloor> homeFloors)
        {
            // Cleared before the new list is attached, so no ID from the previous list stays
            // selected.
            lueHomeFloor.EditValue = null;

            _homeFloors = homeFloors;
            lueHomeFloor.Properties.DataSource = _homeFloors;
        }

        /// <summary>
        /// Example: choosing a floor with Missed true gives a strike-through italic editor font,
        /// and then choosing one with Missed false sets it back to Regular; an ID not found in the
        /// list leaves the font as it is.
        /// </summary>
        private void LueHomeFloorEditValueChanged(object sender, EventArgs e)
        {
            if (!KoneHomeFloorId.HasValue)
            {
                return;
            }

            var homeFloor = _homeFloors
                .FirstOrDefault(k => k.ID == KoneHomeFloorId);

            if (homeFloor == null)
            {
                return;
            }

            SetAppearanceForMissed(lueHomeFloor, homeFloor.Missed);
        }

        private void LueHomeFloorCustomDrawCell(object sender, LookUpCustomDrawCellArgs e)
        {
            // Rows that are not KoneHomeFloor, or are not flagged Missed, keep the default popup
            // appearance.
            var eValue = e.Row as KoneHomeFloor;

            if (eValue == null)
            {
                return;
            }

            if (!eValue.Missed)
            {
                return;
            }

            e.Appearance.Font = GetForMissedFont(e.Appearance.Font);
        }

        #endregion

        #region Call types

        /// <summary>
        /// Works like FillHomeFloors: the old choice is cleared, then the new list is kept and
        /// attached.
        /// </summary>
        public void FillCallTypes(IList<KoneCallType> callTypes)
        {
            lueCallType.EditValue = null;

            _callTypes = callTypes;
            lueCallType.Properties.DataSource = _callTypes;
        }

        /// <summary>
        /// Works like the home floor handler, but reads the kept call type list.
        /// </summary>
        private void LueCallTypeEditValueChanged(object sender, EventArgs e)
        {
            if (!KoneCallTypeId.HasValue)
            {
                return;
            }

            var callType = _callTypes
                .FirstOrDefault(k => k.ID == KoneCallTypeId);

            if (callType == null)
            {
                return;
            }

            SetAppearanceForMissed(lueCallType, callType.Missed);
        }

        /// <summary>
        /// Only popup rows flagged Missed get the strike-through italic font.
        /// </summary>
        private void LueCallTypeCustomDrawCell(object sender, LookUpCustomDrawCellArgs e)
        {
            var eValue = e.Row as KoneCallType;

            if (eValue == null)
            {
                return;
            }

            if (!eValue.Missed)
            {
                return;
            }

            e.Appearance.Font = GetForMissedFont(e.Appearance.Font);
        }

        #endregion

        #region Categories

        /// <summary>
        /// Works like FillHomeFloors: the old choice is cleared, then the new list is kept and
        /// attached.
        /// </summary>
        public void FillCategories(IList<KonePersonCategory> categories)
        {
            lueCategory.EditValue = null;

            _categories = categories;
            lueCategory.Properties.DataSource = _categories;
        }

        /// <summary>
        /// Works like the home floor handler, but reads the kept category list.
        /// </summary>
        private void LueCategoryEditValueChanged(object sender, EventArgs e)
        {
            if (!KonePersonCategoryId.HasValue)
            {
                return;
            }

            var category = _categories
                .FirstOrDefault(k => k.ID == KonePersonCategoryId);

            if (category == null)
            {
                return;
            }

            SetAppearanceForMissed(lueCategory, category.Missed);
        }

        /// <summary>
        /// Only popup rows flagged Missed get the strike-through italic font.
        /// </summary>
        private void LueCategoryCustomDrawCell(object sender, LookUpCustomDrawCellArgs e)
        {
            var eValue = e.Row as KonePersonCategory;

            if (eValue == null)
            {
                return;
            }

            if (!eValue.Missed)
            {
                return;
            }

            e.Appearance.Font = GetForMissedFont(e.Appearance.Font);
        }

        #endregion

        private void SetAppearanceForMissed(Control control, bool missed)
        {
            // A new Font is built from the current one on each change; the style replaces the old
            // one rather than adding to it, so Regular removes strike-through and italic.
            control.Font = missed
                ? GetForMissedFont(control.Font)
                : GetRegularFont(control.Font);
        }

        private Font GetForMissedFont(Font currentFont)
        {
            // Keeps the family and size of the current font and combines the Strikeout and Italic
            // flags.
            return new Font(currentFont, FontStyle.Strikeout | FontStyle.Italic);
        }

        private Font GetRegularFont(Font currentFont)
        {
            return new Font(currentFont, FontStyle.Regular);
        }

        public void CreateClearToolTip(string toolTipText)
        {
            // One setup object carrying only a title is shared by all three editors.
            var toolTipSetup = new SuperToolTipSetupArgs();

            toolTipSetup.Title.Text = toolTipText;

            SetSuperTip(toolTipSetup, lueCallType);
            SetSuperTip(toolTipSetup, lueCategory);
            SetSuperTip(toolTipSetup, lueHomeFloor);
        }

        private void SetSuperTip(
            SuperToolTipSetupArgs toolTipSetup,
            LookUpEditBase lookUpEdit)
        {
            // Button 1 is the Delete button that the designer adds after Combo; the count check
            // skips editors with fewer than two buttons.
            if (lookUpEdit.Properties.Buttons.Count > 1)
            {
                lookUpEdit.Properties.Buttons[1].SuperTip = new SuperToolTip();
                lookUpEdit.Properties.Buttons[1].SuperTip.Setup(toolTipSetup);
            }
        }

        /// <summary>
        /// Write-only; the chained assignment gives all three editors the same text, which they
        /// show when nothing is chosen.
        /// </summary>
        public string NullText
        {
            set
            {
                lueCategory.Properties.NullText =
                lueHomeFloor.Properties.NullText =
                lueCallType.Properties.NullText = value;
            }
        }

        #endregion

        #region Properties

        #region EditValues

        public int? KoneHomeFloorId
        {
            // Each value is the helper's conversion of EditValue; the change handlers treat a
            // value without HasValue as nothing chosen.
            get { return lueHomeFloor.EditValue.AsNullableIntValue(); }
        }

        public int? KoneCallTypeId
        {
            get { return lueCallType.EditValue.AsNullableIntValue(); }
        }

        public int? KonePersonCategoryId
        {
            get { return lueCategory.EditValue.AsNullableIntValue(); }
        }

        #endregion

        #region Labels

        public string LabelCallType
        {
            // These setters write the captions of the layout items that hold the editors.
            set { itemCallType.Text = value; }
        }

        public string LabelHomeFloor
        {
            set { itemHomeFloor.Text = value; }
        }

        public string LabelCategory
        {
            set { itemCategory.Text = value; }
        }

        #endregion

        #endregion

        #endregion

        #region EventHandlers

        private void LueHomeFloorButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the Delete button; Combo at index 0 is not handled here, so the dropdown
            // opens as usual. Setting null raises EditValueChanged.
            if (e.Button.Index == 1)
            {
                lueHomeFloor.EditValue = null;
            }
        }

        private void LueCallTypeButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                lueCallType.EditValue = null;
            }
        }

        private void LueCategoryButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                lueCategory.EditValue = null;
            }
        }

        #endregion

        #region PublicMethods

        public void ShowControl(LayoutVisibility layoutVisibility)
        {
            // The chained assignment applies one visibility value to all three layout items.
            itemCategory.Visibility =
            itemHomeFloor.Visibility =
            itemCallType.Visibility = layoutVisibility;
        }

        #endregion
    }
}
