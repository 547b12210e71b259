// The plainest working form of the parameter editor of a process without parameters to edit, which no file holds.
using System.Collections.Generic;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>Shows nothing; the parameters given are given back unchanged.</summary>
    public class NoneProcessParametersEditControl : BaseCommunicationProcessParametersEditControl
    {
        private IList<CommunicationServerProcessParameter> _parameters = new List<CommunicationServerProcessParameter>();

        public override void SetParameters(IList<CommunicationServerProcessParameter> parameters)
        {
            _parameters = parameters;
        }

        public override IList<CommunicationServerProcessParameter> GetParameters()
        {
            return _parameters;
        }
    }
}
