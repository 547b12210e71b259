// The plainest working form of the group's asset assign dialog, which no file holds.
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns assets to a group.</summary>
    public class AccessUserGroupAccessUserAssetAssignView : PlainEntityAssignView<AccessUserAsset>, IAccessUserGroupAccessUserAssetAssignView
    {
        public AccessUserGroupAccessUserAssetAssignView()
            : base()
        {
        }

        public new IAccessUserGroupAccessUserAssetAssignViewEvents EventsHandler
        {
            get { return (IAccessUserGroupAccessUserAssetAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(AccessUserAsset[] items)
        {
            Fill(items);
        }
    }
}
