/*
 * Orders scheduler resources for callers of both the generic and non-generic comparer interfaces,
 * which share one virtual pre-check before the subclass comparison; the id subclass compares ids
 * after AsIntValue conversion.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Internal.Implementations;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views {
    public abstract class ResourceBaseComparer : IComparer<Resource>, IComparer {
        protected abstract int CompareResources(Resource xRes, Resource yRes);

        int IComparer.Compare(object x, object y) {
            return CompareCore(x, y);
        }

        public int Compare(Resource x, Resource y) {
            return CompareCore(x, y);
        }

        protected virtual int CompareCore(object x, object y) {
            // Arguments that are not ResourceInstance throw here, while null passes through the
            // cast to the check below.
            var xRes = (ResourceInstance) x;
            var yRes = (ResourceInstance) y;
            // Null on either side counts as equal, so CompareResources never receives null.
            if (xRes == null || yRes == null)
                return 0;

            // The Empty resource likewise ties with anything.
            if (ResourceBase.Empty.Equals(xRes) || ResourceBase.Empty.Equals(yRes))
                return 0;

            return CompareResources(xRes, yRes);
        }
    }

    public class ResourceIdComparer : ResourceBaseComparer {
        protected override int CompareResources(Resource xRes, Resource yRes) {
            var x = xRes.Id.AsIntValue();
            var y = yRes.Id.AsIntValue();

            return x.CompareTo(y);
        }
    }
}
