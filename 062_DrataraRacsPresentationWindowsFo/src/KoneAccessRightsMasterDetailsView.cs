/*
 * Shows a list view and a details view as the two panes of a master-details screen, and hands them
 * to the base class through overridden properties. The list sits in its own layout group above a
 * splitter. The details view sits on the only tab of a tabbed group below. A change of the
 * selected tab is passed on to the base class, which can then read CurrentTabDetailsView to get
 * the view on the active tab. Header and tab captions are set from outside through write-only
 * properties.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  using DevExpress.XtraBars;
  using DevExpress.XtraLayout;
  using DevExpress.XtraLayout.Utils;
  using Dratara.Application.Views.Core;
  using Dratara.Application.Views.StandardView.Core;
  using Dratara.Presentation.WindowsForms.StandardView.Core;
  using Dratara.Racs.Application.Views.StandardView;
  using System;

	public partial class KoneAccessRightsMasterDetailsView : MasterDetailsView, IKoneAccessRightsMasterDetailsView
	{
		public KoneAccessRightsMasterDetailsView()
		{
			InitializeComponent();
		}

	  /// <summary>
	  /// InitializeComponent wires this to the tabbed group's SelectedPageChanged event.
	  /// </summary>
	  private void TabbedControlGroupSelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
	  {
      OnCurrentDetailsTabChanged();
	  }

    public override IListView ListView
    {
      get
      {
        return KoneAccessRightsListView;
      }
    }

    public override IDetailsView DetailsView
    {
      get
      {
        return KoneAccessRightsDetailsView;
      }
    }

    public override IView CurrentTabDetailsView
    {
      get
      {
        // There is only one tab page, so index 0 is the only valid value, and any other index
        // throws.
        switch (tabbedControlGroup.SelectedTabPageIndex)
        {
          case 0:
            return KoneAccessRightsDetailsView;
          default:
            throw new ApplicationException("Unexpected details view tab page index");
        }
      }
    }

    public override IView GetChildView(Type viewType)
    {
      // This matches when the requested type is the details view's own type or any base class or
      // interface of it, such as IDetailsView. Any other type returns null.
      if (viewType.IsAssignableFrom(KoneAccessRightsDetailsView.GetType()))
      {
        return KoneAccessRightsDetailsView;
      }
      else
        return null;
    }

    /// <summary>
    /// Zobrazi alebo skryje zoznamove okno
    /// </summary>
    /// <param name="visible">True - zoznamove okno sa zobrazi, False zoznamove okno sa skryje</param>
    public override void SetListVisible(bool visible)
    {
      groupKoneAccessRightsList.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
      // The splitter is hidden together with the list, so the details group is not left with a
      // splitter above it.
      splitterItem1.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
    }

    /// <summary>
    /// Vrati ovladanie loziek okna s detailmi
    /// </summary>
    /// <returns>ovladanie loziek okna s detailmi</returns>
    public override TabbedControlGroup GetTabbedControlGroup()
    {
      return tabbedControlGroup;
    }

    /// <summary>
    /// Vrati ovladanie lozisk okna so zoznamom
    /// </summary>
    /// <returns>ovladanie lozisk okna so zoznamom</returns>
    public override LayoutControlGroup GetListLayoutControlGroup()
    {
      return groupKoneAccessRightsList;
    }

    public new IKoneAccessRightsMasterDetailsViewEvents EventsHandler
    {
      // This casts the handler stored by the base class. A handler of another type throws
      // InvalidCastException, while null stays null.
      get { return (IKoneAccessRightsMasterDetailsViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public string ListGroupHeaderText
    {
      set { groupKoneAccessRightsList.Text = value; }
    }

    public string DetailsGroupHeaderText
    {
      set { groupKoneAccessRightsDetails.Text = value; }
    }

    public string TabDetailsText
    {
      set { tabKoneAccessRightsDetails.Text = value; }
    }

    public void OnTestCommand()
    {
      // This throws NullReferenceException if no handler has been assigned.
      EventsHandler.OnTestCommand();
    }
  }
}
