using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>What the entity bases share: the object stored is marked as changed by the operator logged in.</summary>
    public static class EntityModification
    {
        public static void SetUpdatedBy(this BasePresenter presenter, object entity)
        {
            var modificationInfo = (entity as EntityBase)?.ModificationInfo;
            if (modificationInfo != null)
            {
                modificationInfo.UpdatedBy = presenter.CurrentOperator?.ID ?? 0;
            }
            var cctvModificationInfo = (entity as Dratara.Infrastructure.Cctv.Persistance.CctvEntityBase)?.ModificationInfo;
            if (cctvModificationInfo != null)
            {
                cctvModificationInfo.UpdatedBy = presenter.CurrentOperator?.ID ?? 0;
            }
        }
    }
}
