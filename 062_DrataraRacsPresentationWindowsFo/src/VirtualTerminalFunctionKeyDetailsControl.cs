/*
 * Edits a single VirtualTerminalFunctionKey. FillFunctionKeyCodes and FillFunctions load the
 * key-code and function lists, and FillControls or ClearControls set the three editors. The
 * KeyCode, FunctionCode and Description properties read the user's values back. The label and text
 * setters let the caller supply captions for the layout group and its items.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Infrastructure.Communication.Valnerio;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class VirtualTerminalFunctionKeyDetailsControl : XtraUserControl
    {
        public VirtualTerminalFunctionKeyDetailsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets all three editors; with a null EditValue both combos have no selection and
        /// lueFunction shows its NullText.
        /// </summary>
        public void ClearControls()
        {
            this.cmbKeyCode.EditValue = null;
            this.lueFunction.EditValue = null;
            this.txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Throws NullReferenceException when the argument is null. lueFunction matches
        /// FunctionCode against each function's Code, its ValueMember.
        /// </summary>
        public void FillControls(VirtualTerminalFunctionKey virtualTerminalFunctionKey)
        {
            this.cmbKeyCode.EditValue = virtualTerminalFunctionKey.KeyCode;
            this.lueFunction.EditValue = virtualTerminalFunctionKey.FunctionCode;
            this.txtDescription.Text = virtualTerminalFunctionKey.Description;
        }

        /// <summary>
        /// Adds the four KeyCodes entries, each valued as a short, then removes those whose value
        /// is in alreadyUsedKeyCodes and selects the first one left. For example, if STAR's value
        /// is listed, HASH, LEFT and RIGHT remain and HASH is selected.
        /// </summary>
        public void FillFunctionKeyCodes(int[] alreadyUsedKeyCodes)
        {
            cmbKeyCode.Properties.Items.Add(new ImageComboBoxItem(KeyCodes.HASH.ToString(), (short)KeyCodes.HASH));
            cmbKeyCode.Properties.Items.Add(new ImageComboBoxItem(KeyCodes.STAR.ToString(), (short)KeyCodes.STAR));
            cmbKeyCode.Properties.Items.Add(new ImageComboBoxItem(KeyCodes.LEFT.ToString(), (short)KeyCodes.LEFT));
            cmbKeyCode.Properties.Items.Add(new ImageComboBoxItem(KeyCodes.RIGHT.ToString(), (short)KeyCodes.RIGHT));

            // ToArray copies the matches first, since removing from Items while enumerating it
            // would change the sequence being walked.
            foreach (ImageComboBoxItem item in cmbKeyCode.Properties.Items.Cast<ImageComboBoxItem>().Where(item => alreadyUsedKeyCodes.Contains(short.Parse(item.Value.ToString()))).ToArray())
            {
                cmbKeyCode.Properties.Items.Remove(item);
            }

            cmbKeyCode.SelectedIndex = 0;
        }

        public short KeyCode => ConversionHelper.AsShortValue(this.cmbKeyCode.EditValue);

        public int FunctionCode => ConversionHelper.AsIntValue(this.lueFunction.EditValue);

        public string Description => this.txtDescription.Text;

        public void FillFunctions(IList<Function> functions)
        {
            this.lueFunction.Properties.DataSource = functions;
        }

        public string GroupGeneralText { set => this.groupGeneral.Text = value; }

        public string LabelKeyCode { set => itemKeyCode.Text = value; }

        public string LabelFunction { set => itemFunction.Text = value; }

        public string LabelDescription { set => itemDescription.Text = value; }

        public string ComboBoxFunctionNullText { set => lueFunction.Properties.NullText = value; }

        /// <summary>
        /// Handler wired to cmbKeyCode's button clicks; a Delete-kind button clears the key
        /// selection.
        /// </summary>
        private void CmbOrderFunctionKeyPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.cmbKeyCode.EditValue = null;
            }
        }
    }
}
