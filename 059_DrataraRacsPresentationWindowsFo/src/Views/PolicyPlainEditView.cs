// The plainest working form of the authentication policy step add and edit dialogs, which no file holds. PolicyAddView
// and PolicyEditView are this form.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A policy step: its place in the policy and the factor type asked for there.</summary>
    public class PolicyPlainEditView : PlainFieldsEditView
    {
        protected readonly ComboBox factorType;
        protected readonly NumericUpDown index = new NumericUpDown { Minimum = 1, Maximum = 99 };
        private IList<CredentialAuthenticationFactorType> _factorTypes = new List<CredentialAuthenticationFactorType>();

        public PolicyPlainEditView()
        {
            Height = 180;
            AddRow("GroupIndex", "Step", index);
            factorType = ChoiceField("LabelFactorType", "Factor type");
        }

        public void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes)
        {
            _factorTypes = factorTypes ?? new List<CredentialAuthenticationFactorType>();
            Fill(factorType, _factorTypes);
        }

        public CredentialAuthenticationFactorType FactorType => _factorTypes.FirstOrDefault(t => t.ID == SelectedID(factorType));
        public int Index => (int)index.Value;

        public string LabelFactorType { set => SetLabel("LabelFactorType", value); }
        public string GroupIndex { set => SetLabel("GroupIndex", value); }
        public string GroupFactorText { set { } }
        public string ComboBoxFormatTypeColumnNameCaption { set { } }
    }
}
