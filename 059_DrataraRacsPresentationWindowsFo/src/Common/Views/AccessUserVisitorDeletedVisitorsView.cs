namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    using DevExpress.XtraGrid.Columns;

    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Presentation.WindowsForms.Common;
    using Dratara.Racs.Presentation.WindowsForms.Views;

    /// <summary>
    /// A view of all deleted visitors in the access users dictionary.
    /// </summary>
    public class AccessUserVisitorDeletedVisitorsView : AccessUserPersonDeletedPersonsView, IAccessUserVisitorDeletedVisitorsView
    {
        /// <summary>
        /// Override of method used to remove unused columns.
        /// </summary>
        protected override void RemoveUnusedColumns()
        {
            // The lookup is by column field name, so it returns null when the base list has no
            // column with that name; the null check keeps the removal from failing in that case.
            GridColumn externalIdentifier = this.gridView.Columns["UserExternalIdentifier"];
            if (externalIdentifier != null)
            {
                this.gridView.Columns.Remove(externalIdentifier);
            }
        }

        /// <summary>
        /// Gets or sets the event handler.
        /// </summary>
        public new IAccessUserVisitorDeletedVisitorsViewEvents EventsHandler
        {
            get
            {
                // The cast throws if the base handler was set to an object that does not implement
                // the visitor events interface.
                return (IAccessUserVisitorDeletedVisitorsViewEvents)base.EventsHandler;
            }

            set
            {
                // Hiding with new stores the handler in the base property, so base code sees the
                // same instance.
                base.EventsHandler = value;
            }
        }
    }
}
