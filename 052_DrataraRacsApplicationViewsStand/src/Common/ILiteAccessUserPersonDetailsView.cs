/*
 * Defines the read-only view of an existing person. A presenter fills it with the
 * AccessUserPerson, its AccessCredential and factors, plus the same lookup lists as the add view.
 * No getters for entered data are declared, so nothing flows back out except through
 * EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonDetailsView : IDetailsView, ILiteAccessUserPersonDetailsViewLocalizableElements
    {
        ILiteAccessUserPersonDetailsViewEvents EventsHandler { get; set; }
        /// <summary>
        /// The person, the credential and its factors are loaded by three separate calls rather
        /// than one.
        /// </summary>
        void FillControls(AccessUserPerson accessUserPerson);
        void FillCredential(AccessCredential accessCredential);
        void FillFactors(IList<CredentialAuthenticationFactor> authenticationFactors);
        void FillGroups(IList<AccessUserGroup> groups);
        void FillDepartments(IList<UniversalDictionaryItem> departments);
        void FillPositions(IList<UniversalDictionaryItem> positions);
        void FillManagers(IList<AccessUserPerson> managers);
        void FillMobileFactorTypes(List<CredentialAuthenticationFactorType> items);
        void FillCardFactorTypes(List<CredentialAuthenticationFactorType> items);
        void FillBarCodeFactorTypes(List<CredentialAuthenticationFactorType> items);
        void FillCredentialDisabledList(IList<Dratara.Domain.Core.Entities.ListItem> items);
        void LocalizeFingerPrintStatusLabel();
        /// <summary>
        /// By its name, this is meant to run after the localized captions are set, so that the
        /// group boxes keep their size.
        /// </summary>
        void LockGroupsSizeAfterLocalization();
    }
}
