/*
 * Adds nothing to BatchCredentialAuthenticationFactorCardNumberReadViewPresenter, which the wizard
 * uses for card numbers. Its only member is a pass-through constructor, so it behaves exactly as
 * that base under its own type marked [ViewPresenter].
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The same batch reading of card numbers in the edition-specific screens.</summary>
    [ViewPresenter]
    public class VisoCredentialAuthenticationFactorCardNumberReadViewPresenter : BatchCredentialAuthenticationFactorCardNumberReadViewPresenter
    {
        /// <summary>
        /// Both arguments go straight to the base constructor, with no further set-up.
        /// </summary>
        public VisoCredentialAuthenticationFactorCardNumberReadViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
