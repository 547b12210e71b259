/*
 * Form contract for creating a credential. The presenter fills the option lists and default
 * values. The user then edits the fields, and the presenter reads the entered values back through
 * the getters.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialAddView : IAddView, IAccessCredentialAddViewLocalizableElements
	{
        IAccessCredentialAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Prefills the form's fields from the given AccessCredential.
        /// </summary>
        void SetDefaultValues(AccessCredential accessCredential);
        void FillCredentialDisabledList(IList<ListItem> listItems);
        void FillOwnerTypes(IList<ListItem> ownerTypes);
        void FillUsers(List<BacNetEntityBase> accessUsers);
		/// <summary>
		/// These two enable or disable the expiry and activation inputs. OnSetTimeControlsState is
		/// the event that asks for this.
		/// </summary>
		void SetExpiryTimeState(bool controlstate);
        void SetActivationTimeState(bool controlstate);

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
        /// Nullable, so a credential can be read back with no owning user.
        /// </summary>
        int? AccessUserGlobalId { get; }
	}
}
