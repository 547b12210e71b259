using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The KONE access points document gets its own presenter, and the access points document keeps its own.</summary>
    public class KoneAccessPointScreensTests
    {
        [Fact]
        public void EachAccessPointDocumentGetsItsOwnPresenter()
        {
            var manager = new RacsViewPresenterManager(new ServiceContainer(), null);

            Assert.IsType<KoneAccessPointMasterDetailsViewPresenter>(manager.CreatePresenterInstance<IKoneAccessPointMasterDetailsViewPresenter>("1"));
            Assert.IsType<AccessPointMasterDetailsViewPresenter>(manager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>("1"));
        }
    }
}
