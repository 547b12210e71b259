/*
 * Wraps one KonePersonSynchronizationData record for display in a synchronization grid. The
 * constructor reads the record once to set the selection flag, the pending operation, and the
 * status and error fields. The name, credential and exit-date properties read through to the
 * wrapped record on every access. The floor, call type, category, last synchronization date and
 * deletion fields are not filled from the record here, so they stay at their defaults until a
 * caller sets them.
 */
using System;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public class KoneUserSynchronizationViewData
    {
        public const int VALIDATION_ERROR_CODE = -100;
        private readonly KonePersonSynchronizationData _konePersonSynchronizationData;

        /// <summary>
        /// A null argument throws NullReferenceException at the first dereference. Selected is
        /// computed only here, so later changes to PendingOperation do not update it. A record
        /// whose pending operation equals RecordOperation.None starts unselected, and any other
        /// value starts selected.
        /// </summary>
        public KoneUserSynchronizationViewData(KonePersonSynchronizationData konePersonSynchronizationData)
        {
            _konePersonSynchronizationData = konePersonSynchronizationData;
            Selected = _konePersonSynchronizationData.PendingOperation != (byte)RecordOperation.None;
            PendingOperation = _konePersonSynchronizationData.PendingOperation;

            if (konePersonSynchronizationData.SynchronizationError)
            {
                SynchronizationStatus = (byte)KonePersonSynchronizationStatus.Error;
                // A missing error code becomes 0 through GetValueOrDefault. On the non-error
                // branch ErrorCode stays 0 and ErrorMessage stays null.
                ErrorCode = konePersonSynchronizationData.SynchronizationErrorCode.GetValueOrDefault();
                ErrorMessage = konePersonSynchronizationData.SynchronizationErrorMessage;
            }
            else
            {
                SynchronizationStatus = (byte) KonePersonSynchronizationStatus.CorrectlySynchronized;
            }
        }

        public bool Selected { get; set; }

        public byte PendingOperation { get; set; }

        public KonePersonSynchronizationData KonePersonSynchronizationData
        {
            get { return _konePersonSynchronizationData; }
        }
      
        public int CredentialID
        {
            get { return _konePersonSynchronizationData.AccessCredentialID; }
        }
        
        public string CredentialName
        {
            get { return _konePersonSynchronizationData.AccessCredentialName; }
        }

        public string FirstName
        {
            get { return _konePersonSynchronizationData.FirstName; }
        }

        public string LastName
        {
            get { return _konePersonSynchronizationData.LastName; }
        }

        public string AccessExitDateDisplayText
        {
            get
            {
                // A null exit date shows the localized none text. Otherwise the value is formatted
                // with the general short date and time pattern of the current culture.
                return _konePersonSynchronizationData.AccessExitDate == null ? CommonLocalization.NoneText : _konePersonSynchronizationData.AccessExitDate.Value.ToString("g");
            }
        }

        public bool FirstNameFromCredential
        {
            get { return _konePersonSynchronizationData.FirstNameInheritedFromCredential; }
        }

        public bool LastNameFromCredential
        {
            get { return _konePersonSynchronizationData.LastNameInheritedFromCredential; }
        }

        public string HomeFloorName { get; set; }

        public string CallTypeName { get; set; }

        public string CategoryName { get; set; }

        public DateTime? LastSynchronizationDate { get; set; }

        public byte SynchronizationStatus { get; set; }

        public string ErrorMessage { get; set; }

        public int ErrorCode { get; set; }

        public bool WasDeleted { get; set; }
    }
}
