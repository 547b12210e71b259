/*
 * Opens the card number writing of BatchCardNumberWriteViewPresenter as a presenter of its own,
 * and adds no behaviour of its own.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Device.RUD.CardReader;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The same writing of card numbers at a desktop reader, opened for one credential's factors.</summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorCardNumberWriteViewPresenter : BatchCardNumberWriteViewPresenter
    {
        /// <summary>
        /// Hands the services and run parameters straight to the base, which does all the work.
        /// </summary>
        public CredentialAuthenticationFactorCardNumberWriteViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }
    }
}
