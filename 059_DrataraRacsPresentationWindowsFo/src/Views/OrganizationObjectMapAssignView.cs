// The plainest working form of the organization's object map assign dialog, which no file holds.
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The plain dialog that assigns object maps to an organization, at the access level chosen above the grid.</summary>
    public class OrganizationObjectMapAssignView : PlainOrganizationAssignView<ObjectMap>, IOrganizationObjectMapAssignView
    {
        public OrganizationObjectMapAssignView()
            : base()
        {
        }

        public new IOrganizationObjectMapAssignViewEvents EventsHandler
        {
            get { return (IOrganizationObjectMapAssignViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(ObjectMap[] objectMaps)
        {
            Fill(objectMaps);
        }

        protected override int RowId(ObjectMap row)
        {
            return row.ID;
        }
    }
}
