/*
 * Form contract for editing a credential, mirroring the add form. FillControls loads the given
 * AccessCredential, and the presenter reads the edited values back through the getters. The time
 * inputs are enabled or disabled on request.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialEditView : IEditView, IAccessCredentialEditViewLocalizableElements
	{
        IAccessCredentialEditViewEvents EventsHandler { get; set; }

        void FillControls(AccessCredential accessCredential);
        void FillUsers(List<BacNetEntityBase> accessUsers);
        void FillCredentialDisabledList(IList<ListItem> listItems);
        void FillOwnerTypes(IList<ListItem> ownerTypes);
		void SetExpiryTimeState(bool controlstate);
        void SetActivationTimeState(bool controlstate);
        /// <summary>
        /// Resizes the view to its default-value editing height; the add form has no such member.
        /// </summary>
        void MatchViewHeightToDefaultValueEditMode();

        string CredentialName { get; }
        byte OwnerType { get; }
        /// <summary>
        /// Date and time parts are read as separate nullable values.
        /// </summary>
        DateTime? ActiviationTime { get; }
        DateTime? ExpiryTime { get; }
        DateTime? ActiviationDate { get; }
        DateTime? ExpiryDate { get; }
        int Disable { get; }
        byte ThreadAuthority { get; }
        bool MasterExemption { get; }
        bool PassbackExemption { get; }
        bool OccupancyExemption { get; }
        bool OccupancyLimitExemption { get; }
        int CallType { get; }
        int Disabled { get; }
        string Description { get; }
        /// <summary>
        /// Nullable, so an edited credential can have no owning user.
        /// </summary>
        int? AccessUserGlobalId { get; }
	}
}
