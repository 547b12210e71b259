/*
 * Contract for assigning access rights to a credential. It extends IAssignView with a typed events
 * handler and with methods that fill the rights grid and its type list.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAccessRightsAssignView : IAssignView, IAccessCredentialAccessRightsAssignViewLocalizableElements
	{
        IAccessCredentialAccessRightsAssignViewEvents EventsHandler { get; set; }

		void FillControls(AccessRights[] accessRightses);
        void FillTypes(IList<ListItem> types);
        /// <summary>
        /// Column setup is a separate call from filling data or types.
        /// </summary>
        void InitColumns();
	}
}
