/*
 * Defines the add form for an authentication factor of an access credential. Choice lists come in
 * through the fill methods, and SetFactorTypeEditControl switches the value editor to a given
 * factor type. The getters return what the user entered: a value and its retyped copy, a security
 * key and its retyped copy, validity dates and the selected credential data inputs. SMS and mail
 * notification settings can be both read and written. The view also shows dialogs such as the
 * random PIN form and the already-exists prompt.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Common.Views;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICredentialAuthenticationFactorAddView : IAddView, ICredentialAuthenticationFactorAddViewLocalizableElements
    {
        ICredentialAuthenticationFactorAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(CredentialAuthenticationFactor credentialAuthenticationFactor);
        void FillControls(IList<ListItem> authenticationFactorsDisableItems);
        void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);
        void FillSmsGates(IList<SmsGate> smsGates);
        void FillSmtpSettings(IList<SmtpSetting> smtpSettings);
        /// <summary>
        /// Besides the factor type, the view is told whether the credential is a facility-code one.
        /// </summary>
        void SetFactorTypeEditControl(CredentialAuthenticationFactorType factorFormatType, bool isFacilityCodeFactorCredential);

        /// <summary>
        /// Returns the Windows Forms dialog result, so the caller can tell how the random PIN form
        /// was closed.
        /// </summary>
        DialogResult ShowRandomPinFormDialog(GeneratedRandomPinForm form);

        void ClearCurrentValue();


        string FactorName { get; }
        int Disable { get; }
        CredentialAuthenticationFactorType FactorType { get; }
        bool IsDuress { get; }
        string Value { get; }
        /// <summary>
        /// Among the value fields, only HexValue can also be written by the caller.
        /// </summary>
        string HexValue { get; set; }
        string RetypedValue { get; }
        string FactorSecurityKey { get; }
        string RetypedFactorSecurityKey { get; }
        int Index { get; }
        string Owner { get; }
        string Memo { get; }
        /// <summary>
        /// Both validity dates are nullable, so either may be absent.
        /// </summary>
        DateTime? ValidFrom { get; }
        DateTime? ValidTo { get; }
        int[] SelectedCredentialDataInputIds { get; }
        string DevideIds { get; }

        bool CanSendSmsNotification { set; }
        int? SmtpId { get; set; }
        bool IsSendSms { get; set; }

        bool CanSendMailNotification { set; }
        int? SmsGateId { get; set; }
        bool IsSendMail { get; set; }

        string Phone { get; set; }
        string Email { get; set; }

        bool IsReadOnlyLueSmsGates { set; }

        bool IsReadOnlyLueSmtp { set; }

        void FillValue(string value);

        void FillMobilePinCode(string value);

        void FillAdditionalData(byte[] additionalData);

        void FillMobileFactorAdditionalData(string ownerName,
             DateTime? validFrom,
             DateTime? validTo,
             IList<Dratara.Domain.Core.Entities.ListItem> credentialDataItems);

        void FillQRCodeAdditionalData(string ownerName);
     
        /// <summary>
        /// Returns a bool from the prompt. The last two flags tell the view about master exemption
        /// and whether the current user has rights to overwrite.
        /// </summary>
        bool ShowFactorAlreadyExistView(
            string authenticationFactorName,
            string accessCredentialName,
            string accessUserName,
            string accessUserType,
            string accessUserFirstName,
            string accessUserLastName,
            bool masterExemption,
            bool hasRightsToOverwrite);

        void SafeInit();

        void ShowDuressControl(bool show);
    }
}
