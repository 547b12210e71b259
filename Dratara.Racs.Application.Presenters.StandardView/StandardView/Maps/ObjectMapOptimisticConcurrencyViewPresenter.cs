/*
 * Serves the object map's concurrency dialog for the generic presenter, which supplies three
 * versions of one map: as first read, as edited and as stored. FillControls hands all three to the
 * dialog view side by side. Overwrite writes through the object map data service, giving it the
 * stored map and the edited one.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The object map's concurrency dialog: the map as read, as edited and as stored; OK stores the edited one.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapOptimisticConcurrencyViewPresenter : EntityOptimisticConcurrencyViewPresenter<IObjectMapOptimisticConcurrencyView, ObjectMap>,
        IObjectMapOptimisticConcurrencyViewPresenter, IObjectMapOptimisticConcurrencyViewEvents
    {
        public ObjectMapOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ObjectMap; }
        }

        protected override void FillControls(ObjectMap original, ObjectMap current, ObjectMap stored)
        {
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(ObjectMap stored, ObjectMap current)
        {
            // Update receives the stored map first and the edited map second, along with a flag
            // passed as it stands.
            this.DataService<IObjectMapProxyService>().Update(stored, current, true);
        }
    }
}
