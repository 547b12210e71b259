/*
 * Contract for assigning access users to a credential, filled with BacNetEntityBaseExt rows.
 * GetSelectedRow returns a single selection and GetSelectedRows returns all selected rows.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAssignAccessUserView : IAssignView, IAccessCredentialAssignAccessUserViewLocalizableElements
	{
        IAccessCredentialAssignAccessUserViewEvents EventsHandler { get; set; }

        void FillControls(List<BacNetEntityBaseExt> accessRightses);
        void FillTypes(IList<ListItem> types);
        void InitColumns();
        BacNetEntityBaseExt GetSelectedRow();
        BacNetEntityBaseExt[] GetSelectedRows();
	}
}
