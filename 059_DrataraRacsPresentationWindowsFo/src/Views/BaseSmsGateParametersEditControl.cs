using System.Collections.Generic;
using DevExpress.XtraEditors;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Base of the editors of an SMS gateway's provider parameters that the gateway's details control shows by provider:
    /// each fills its fields from the named parameters, clears them, gives them back and captions them by name.
    /// </summary>
    public abstract class BaseSmsGateParametersEditControl : XtraUserControl
    {
        public abstract void FillControls(IList<SmsGateParameter> smsGateParameters);

        public abstract void ClearControls();

        public abstract IList<SmsGateParameter> GetParameters();

        internal abstract void SetLabelText(string parameterName, string text);
    }
}
