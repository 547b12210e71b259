/*
 * Declares the form for adding an access credential, with lift-integration sections for Otis, Port
 * and Kone that appear through the Show...Tab methods. The Fill methods load the lookup lists,
 * SetDefaultValues seeds the form from an AccessCredential, and the getters read back what was
 * entered. Activation and expiry use separate date-time setters and enable-state switches. The
 * events interface reports changes to the time control state and to the owner selection.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;
using System;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialAddView : IAddView, IAccessCredentialAddViewLocalizableElements, IAccessCredentialOtisParametersLocalizableElements, IAccessCredentialKoneParametersLocalizableElements
	{
		IAccessCredentialAddViewEvents EventsHandler { get; set; }
		 
		void SetDefaultValues(AccessCredential accessCredential);
		void FillCredentialDisabledList(IList<ListItem> listItems);
		void FillOwnerTypes(IList<ListItem> ownerTypes);
		void FillUsers(IList<BacNetEntityBase> accessUsers);
		void FillFloors(IList<Floor> floors);
		void FillFloorDoorSides(IList<ListItem> doorFloorSides);
		/// <summary>
		/// These three Fill methods take no argument, so their entries come from the view itself
		/// rather than from the caller.
		/// </summary>
		void FillPortFloors();
		void FillPortZones();
		void FillCallTypes(IList<KoneCallType> callTypes);
		void FillHomeFloors(IList<KoneHomeFloor> homeFloors);
        void FillPersonCategories(IList<KonePersonCategory> personCategories);
        void FillKoneGroupControllerCallTypes(IList<ListItem> callTypes);
        void FillKoneGroupControllerOtherCallTypes();
        void ShowOtisIntegrationTab();
        void ShowPortIntegrationTab();
		void ShowKoneIntegrationTab();
        void ShowKoneKcegcIntegrationTab();

        /// <summary>
        /// Date and time parts of activation and expiry each have their own enable switch, so a
        /// caller can lock one part while the other stays editable.
        /// </summary>
        void HideActivationAndExpiryTimeControls();
        void SetExpiryDateAndTime(DateTime? dateTime);
        void SetActivationDateAndTime(DateTime? dateTime);
        void SetExpiryTimeControlState(bool controlstate);
        void SetActivationTimeControlState(bool controlstate);
        void SetExpiryDateControlState(bool controlstate);
        void SetActivationDateControlState(bool controlstate);

        void ShowVisitorImagesInActivationAndExpiryDateControls();
        void ClearVisitorImagesInActivationAndExpiryDateControls();
        string CredentialName { get; }
		byte OwnerType { get; }
        /// <summary>
        /// Full date-times and date portions are exposed as separate nullable values.
        /// </summary>
        DateTime? ActivationDateTime { get; }
        DateTime? ExpiryDateTime { get; }
        DateTime? ActivationDatePortion { get; }
        DateTime? ExpiryDatePortion { get; }
        /// <summary>
        /// Disable and Disabled are both int getters; the interface does not say how they differ,
        /// so check the implementing view before choosing one.
        /// </summary>
        int Disable { get; }
		byte ThreadAuthority { get; }
		bool MasterExemption { get; }
		bool PassbackExemption { get; }
		bool OccupancyExemption { get; }
		bool OccupancyLimitExemption { get; }
		bool PerimeterZoneExemption { get; }
		int Disabled { get; }
		string Description { get; }
		/// <summary>
		/// The user is available both as a nullable global id and as the BacNetEntityBase object.
		/// </summary>
		int? AccessUserGlobalId { get; }
		BacNetEntityBase AccessUser { get; }

		/// <summary>
		/// Otis values: a nullable floor id, a non-nullable byte of special features and a nullable
		/// byte door side, filled from FillFloors and FillFloorDoorSides.
		/// </summary>
		int? OtisDefaultFloorID { get; }
        byte OtisSpecialFeatures { get; }
        byte? OtisDefaultFloorDoorSide { get; }
		
		/// <summary>
		/// Port destination and boarding, each given as a floor id and a zone id, all nullable.
		/// </summary>
		int? PortDestinationFloor { get; }
		int? PortDestinationZone { get; }
		int? PortBoardingFloor { get; }
		int? PortBoardingZone { get; }       
        
        /// <summary>
        /// Kone selections are nullable int ids, while the two group controller call types are
        /// nullable bytes.
        /// </summary>
        int? KoneHomeFloorId { get; }
        int? KonePersonCategoryId { get; }
        int? KoneCallTypeId { get; }
        byte? KoneGroupControllerCallType { get; }
        byte? KoneGroupControllerOtherCallType { get; }
	}

	public interface IAccessCredentialAddViewEvents
		: IAddViewEvents
	{
		void OnTestCommand();
        void OnSetTimeControlsState();
        void OnBelongsToChanged();
    }
}
