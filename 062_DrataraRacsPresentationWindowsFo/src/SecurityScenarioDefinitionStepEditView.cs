/*
 * Edits one security scenario definition step and hosts a swappable action-parameters editor
 * inside panelParametersEdit. Changes to the selected action type go to the events handler, which
 * can then call back into SetParametersEdit, FillActionParameters, SetDescription and
 * MatchViewHeight. Load records the starting heights that MatchViewHeight measures from, so
 * resizing only works correctly after the view has loaded. Parameters and ParametersValidated both
 * go to whichever parameters editor was last set, with defaults when there is none.
 */
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Actions.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class SecurityScenarioDefinitionStepEditView : EditView, ISecurityScenarioDefinitionStepEditView
    {
        /// <summary>
        /// Both baselines are written only in Load; until then they are 0, and MatchViewHeight
        /// would compute from 0.
        /// </summary>
        private int _initialHeight;
        private int _initialPanelActionParametersHeight;
        /// <summary>
        /// Candidate step indexes 1 to 16. FillIndexControl removes entries from this list itself,
        /// so an index removed in one call is still missing in any later call.
        /// </summary>
        private readonly List<byte> _indexes;
        /// <summary>
        /// Set by SetParametersEdit. When it is null, Parameters returns an empty list and
        /// ParametersValidated returns true.
        /// </summary>
        private IActionParametersEdit _currentActionParametersEdit;

        public SecurityScenarioDefinitionStepEditView()
        {
            InitializeComponent();
            // Every change of the selected action type is passed to the events handler through the
            // public parameterless OnActionTypeEditValueChanged.
            cmbActionType.EditValueChanged += OnActionTypeEditValueChanged;
            cmbActionType.Properties.AllowHtmlDraw = DefaultBoolean.True;
            cmbActionType.Properties.HtmlImages = SystemImageService.GetEnumListSvgImageCollection(
                ListType.SecurityScenarioDefinitionStepType,
                new Size());
            _indexes = new List<byte>
            {
                1, 2, 3, 4, 5, 6, 7,
                8, 9, 10, 11, 12, 13, 14, 15, 16
            };
        }

        private void SecurityScenarioDefinitionStepEditViewLoad(object sender, EventArgs e)
        {
            _initialHeight = ParentHeight;
            _initialPanelActionParametersHeight = panelParametersEdit.Height;
        }

        private void OnActionTypeEditValueChanged(object sender, EventArgs e)
        {
            OnActionTypeEditValueChanged();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is dropped: the base class never sees it.
                case 1:
                    break;

                case 4:
                    {
                        // After the base handling, action type and description are set read-only
                        // again, so they stay uneditable for command code 4.
                        base.SetCommandState(command, commandState);
                        cmbActionType.ReadOnly = true;
                        txtDescription.ReadOnly = true;
                        break;
                    }

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Only the hosted parameters editor is removed; the other editors keep their values.
            panelParametersEdit.Controls.Clear();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Every validation error is attached to txtMessage, whichever field it concerns.
            ShowErrors(validationResult, txtMessage);
        }

        public new ISecurityScenarioDefinitionStepEditViewEvents EventsHandler
        {
            get => (ISecurityScenarioDefinitionStepEditViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(SecurityScenarioDefinitionStep securityScenarioDefinitionStep)
        {
            // If the new action type differs from the current one, this assignment raises
            // EditValueChanged and so reaches the events handler before the remaining fields are
            // filled.
            cmbActionType.EditValue = securityScenarioDefinitionStep.ActionType;
            chkConfirmationRequired.Checked = securityScenarioDefinitionStep.ConfirmationRequired;
            cmbIndex.EditValue = securityScenarioDefinitionStep.Index;
            txtMessage.Text = securityScenarioDefinitionStep.Message;
            chkActive.Checked = securityScenarioDefinitionStep.Active;
        }

        public void FillActionTypes(IList<ListItem> actionTypesList)
        {
            // Item values are typed as byte, which the ActionType property later unboxes with a
            // byte cast.
            cmbActionType.AddItemsFromListItems(actionTypesList, typeof(byte), true);
        }

        public void SetParametersEdit(IActionParametersEdit parametersEdit)
        {
            _currentActionParametersEdit = parametersEdit;

            var uc = _currentActionParametersEdit as UserControl;
            // An editor that is not a UserControl is still stored for Parameters and validation,
            // but it is not shown and the panel is left untouched.
            if (uc == null)
                return;
            
            panelParametersEdit.Controls.Clear();
            groupParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            panelParametersEdit.Controls.Add(uc);
            uc.Dock = DockStyle.Fill;
        }

        public void MatchViewHeight(IActionParametersEdit parametersEdit, bool addPlaceForAdditionalItem)
        {
            // Example: initial height 330, initial panel height 1, editor height 120 gives 330 - 1
            // + 120 + 5 = 454, and 476 with the extra 22. The parent then moves up by (476 - 330)
            // / 2 = 73 (integer division).
            int before = ParentHeight;

            int newHeight;

            if (parametersEdit == null)
            {
                newHeight = _initialHeight;
            }
            else
            {
                var paramsHeight = parametersEdit.GetHeight();
                // to match the parent form height set the delta
                var delta = 5;
                newHeight = _initialHeight - _initialPanelActionParametersHeight
                            + paramsHeight + delta;
            }

            if (addPlaceForAdditionalItem)
                newHeight += 22;

            ParentHeight = newHeight;
            // Moves the parent by half the height change so its vertical centre stays put;
            // shrinking moves it down. This needs Parent to be non-null.
            Parent.Location = new Point(Parent.Location.X, Parent.Location.Y - (newHeight - before) / 2);
        }

        public IList<ActionParameter> Parameters
        {
            get
            {
                if (_currentActionParametersEdit != null)
                    return _currentActionParametersEdit.Parameters;
                
                // A new empty list is returned on each call, so changes to it are not kept.
                IList<ActionParameter> list = new List<ActionParameter>();
                return list;
            }
        }

        public void ClearParametersEdit()
        {
            // The stored editor is not cleared here, so Parameters and ParametersValidated keep
            // using it after it is hidden.
            groupParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            panelParametersEdit.Controls.Clear();
        }

        public bool ParametersValidated()
        {
            var result = true;
            if (_currentActionParametersEdit != null)
                result = _currentActionParametersEdit.ValidateParameters();

            return result;
        }

        public void SetDescription(string description)
        {
            txtDescription.Text = description;
        }

        public void FillActionParameters(IList<ActionParameter> actionParameters)
        {
            _currentActionParametersEdit?.FillParameters(actionParameters);
        }

        public void FillIndexControl(List<byte> usedIndexes)
        {
            // List.Remove ignores values that are not present or were already removed. Example:
            // used {1, 3} offers 2, 4 … 16 and preselects 2. If all 16 are used, no items are
            // added and EditValue keeps its previous value.
            usedIndexes.ForEach(index => _indexes.Remove(index));
            foreach (var index in _indexes)
            {
                cmbIndex.AddItem(index.ToString(), index);
            }
            if (_indexes.Any())
                cmbIndex.EditValue = _indexes.FirstOrDefault();
        }

        public string Message => txtMessage.Text;

        /// <summary>
        /// These casts unbox the editors' EditValue, so it must currently hold exactly a byte or a
        /// bool.
        /// </summary>
        public byte ActionType => (byte)cmbActionType.EditValue;

        public byte Index => (byte) cmbIndex.EditValue;

        public bool ConfirmationRequired => (bool)chkConfirmationRequired.EditValue;

        public bool IsActive => (bool) chkActive.EditValue;

        public string Description => txtDescription.Text;

        public void OnActionTypeEditValueChanged()
        {
            // With no events handler set, the change is ignored.
            EventsHandler?.OnActionTypeEditValueChanged();
        }

        /// <summary>
        /// Write-only caption setters; each one writes its text straight onto a layout group or
        /// layout item caption.
        /// </summary>
        public string GroupGeneralText
        {
            set => groupGeneral.Text = value;
        }

        public string GroupActionParametersText
        {
            set => groupParameters.Text = value;
        }

        public string LabelActionType
        {
            set => itemActionType.Text = value;
        }

        public string LabelMessage
        {
            set => itemMessage.Text = value;
        }

        public string LabelIndex
        {
            set => itemIndex.Text = value;
        }

        public string LabelConfirmationRequired
        {
            set => itemChkConfirmationRequired.Text = value;
        }

        public string LabelIsActive
        {
            set => itemChkActive.Text = value;
        }

        public string LabelDescription
        {
            set => itemActionDescription.Text = value;
        }
    }
}
