// The plainest working form of the base of a communication server process's parameter editors, which no file holds.
using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The editor of one kind of process's parameters, which the process details and edit views host by process code:
    /// it shows the parameters given, gives them back as edited, marks its validation errors and can be made read-only.
    /// </summary>
    public abstract class BaseCommunicationProcessParametersEditControl : BaseView
    {
        public abstract void SetParameters(IList<CommunicationServerProcessParameter> parameters);

        public abstract IList<CommunicationServerProcessParameter> GetParameters();

        public virtual void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        public virtual void DisableEditor()
        {
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }
    }
}
