/*
 * Checks an MD70 configuration's RS-485 password, its RS address, and the sector, LSB, MSB and
 * block settings of its MC and MP card profiles, collecting every failure before reporting.
 * Validate resets shared state and then runs each check in turn. A check that finds a problem
 * clears the Validated flag and appends an error entry, tagged with a fixed property code, to the
 * shared ValidationResult. Once all checks have run, Validate throws a ValidationException
 * carrying that result if any check failed, and returns normally otherwise. The MC and MP checks
 * mirror each other with the same ranges and differ only in the fields they read and the codes
 * they report.
 */
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device.RSCP.Mifare;
using Dratara.Infrastructure.Utils.Extensions;
using MifareLocalization = Dratara.Infrastructure.Device.RSCP.Mifare.Localization;

// ReSharper disable once CheckNamespace
namespace Dratara.Infrastructure.Device.MD70
{
    /// <summary>
    ///     Validates MD70
    /// </summary>
    public class MD70ConfigurationValidator
    {
        /// <summary>
        ///     Configuration of MD70 to validate
        /// </summary>
        private readonly MD70Configuration Configuration;

        /// <summary>
        ///     Is valid
        /// </summary>
        private bool Validated;

        /// <summary>
        ///     Validation result - messages and errors
        /// </summary>
        private readonly ValidationResult ValidationResult = new ValidationResult();

        /// <summary>
        ///     Creates an istance
        /// </summary>
        /// <param name="configuration">Configuration of MD70 to validate</param>
        public MD70ConfigurationValidator(MD70Configuration configuration)
        {
            // The configuration is only read when Validate runs, so the constructor performs no
            // checks of its own.
            Configuration = configuration;
        }

        /// <summary>
        ///     Validate MD70 configuration
        /// </summary>
        public virtual void Validate()
        {
            // Validated starts true on each run, and checks only ever set it to false; without
            // this reset, one failed run would make every later run throw.
            Validated = true;
            // Clearing drops entries from earlier runs, so the exception reports only the errors
            // found in this run.
            ValidationResult.Clear();

            // All checks run before the result is tested, so a single exception reports every
            // error found, not just the first.
            ValidateValnerio3Password();
            // The order of these calls sets the order of entries in the result, starting with any
            // password error.
            ValidateRSAddress();
            ValidateMCSector();
            ValidateMCLSB();
            ValidateMCMSB();
            ValidateMCBlock();
            ValidateMPSector();
            ValidateMPLSB();
            ValidateMPMSB();
            ValidateMPBlock();

            if (!Validated)
            {
                // The exception carries the same ValidationResult instance, which holds every
                // error added during this run.
                throw new ValidationException("MD70 configuration not valid", ValidationResult);
            }
        }

        /// <summary>
        ///     Validate password
        /// </summary>
        private void ValidateValnerio3Password()
        {
            // The password is checked only when Communication485PasswordEnable is On; when it is
            // off, even an empty password passes.
            if (Configuration.Communication485PasswordEnable != OnOff.On)
            {
                return;
            }

            if (Configuration.Communication485Password.IsNullOrEmpty())
            {
                Validated = false;
                // Both password errors use property code 00010007, so they point at the same
                // setting with different messages.
                ValidationResult.Add(new ValidationInfo
                {
                    PropertyName = "00010007",
                    Message = Localization.ConfigurationValidationMessagesLocalization.ValidationValnerio3PasswordEmptyMessage,
                    ValidationInfoType = ValidationInfoType.Error
                });

                // Returning here stops an empty password from also being reported as the wrong
                // length, so it yields one entry, not two.
                return;
            }

            // The accepted length is 4 to 16 characters inclusive: a 3-character password fails, 4
            // and 16 characters pass, and 17 fails.
            if (Configuration.Communication485Password.Length < 4 || Configuration.Communication485Password.Length > 16)
            {
                Validated = false;
                ValidationResult.Add(new ValidationInfo
                {
                    PropertyName = "00010007",
                    Message = Localization.ConfigurationValidationMessagesLocalization.ValidationValnerio3PasswordInvalidLengthMessage,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
        }

        /// <summary>
        ///     Validate RS address
        /// </summary>
        public void ValidateRSAddress()
        {
            // Valid addresses come in nine groups of sixteen, x00 to x15 for x from 1 to 9. For
            // example, 315 passes, while 316 and 99 fail, and 1000 fails because no range covers
            // it.
            if ((Configuration.RSAddress >= 100 && Configuration.RSAddress <= 115) ||
                (Configuration.RSAddress >= 200 && Configuration.RSAddress <= 215) ||
                (Configuration.RSAddress >= 300 && Configuration.RSAddress <= 315) ||
                (Configuration.RSAddress >= 400 && Configuration.RSAddress <= 415) ||
                (Configuration.RSAddress >= 500 && Configuration.RSAddress <= 515) ||
                (Configuration.RSAddress >= 600 && Configuration.RSAddress <= 615) ||
                (Configuration.RSAddress >= 700 && Configuration.RSAddress <= 715) ||
                (Configuration.RSAddress >= 800 && Configuration.RSAddress <= 815) ||
                (Configuration.RSAddress >= 900 && Configuration.RSAddress <= 915))
            {
                return;
            }

            // ValidateRSAddress is public. Called on its own, it only updates the shared flag and
            // result and never throws, and its entry stays until the next Validate clears it.
            Validated = false;
            ValidationResult.Add(new ValidationInfo
            {
                PropertyName = "00010001",
                Message = Localization.ConfigurationValidationMessagesLocalization.ValidationRSAddressOutOfRangeMessage,
                ValidationInfoType = ValidationInfoType.Error
            });
        }

        /// <summary>
        ///     Validate MC SectorID
        /// </summary>
        private void ValidateMCSector()
        {
            // The sector range is checked only for the Ssn card type; for other types this check
            // is skipped, so any sector value passes here.
            if (Configuration.MCCardType != MifareClassicCardType.Ssn)
            {
                return;
            }

            // Sectors 0 to 39 inclusive are accepted; -1 and 40 both add an error.
            if (Configuration.MCSectorID < 0 || Configuration.MCSectorID > 39)
            {
                Validated = false;
                ValidationResult.Add(new ValidationInfo
                {
                    PropertyName = "00000030",
                    Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationMCSectorOutOfRangeMessage,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
        }

        /// <summary>
        ///     Validate MC LSB
        /// </summary>
        private void ValidateMCLSB()
        {
            // LSB must fit 0 to 15, and this is checked whatever the card type.
            if (Configuration.MCLSB < 0 || Configuration.MCLSB > 15)
            {
                Validated = false;
                ValidationResult.Add(new ValidationInfo
                {
                    PropertyName = "00000032",
                    Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationLSBOutOfRangeMessage,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
        }

        /// <summary>
        ///     Validate MC MSB
        /// </summary>
        private void ValidateMCMSB()
        {
            // MSB follows the same 0 to 15 rule as LSB, checked separately, so both can fail and
            // add two entries.
            if (Configuration.MCMSB < 0 || Configuration.MCMSB > 15)
            {
                Validated = false;
                ValidationResult.Add(new ValidationInfo
                {
                    PropertyName = "00000033",
                    Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationMSBOutOfRangeMessage,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
        }

        /// <summary>
        ///     Validate MC BlockID
        /// </summary>
        private void ValidateMCBlock()
        {
            // The block check runs whatever the card type and whether or not the sector passed.
            // Sectors 0 to 31 allow blocks 0 to 2; any other sector, including negative ones or
            // those above 39, takes the else branch and allows 0 to 14. For example, sector 31
            // with block 3 fails, while sector 32 with block 3 passes.
            if (Configuration.MCSectorID >= 0 && Configuration.MCSectorID <= 31)
            {
                if (Configuration.MCBlockID < 0 || Configuration.MCBlockID > 2)
                {
                    Validated = false;
                    ValidationResult.Add(new ValidationInfo
                    {
                        PropertyName = "00000031",
                        Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationMCBlockOutOfRangeForSector1To31Message,
                        ValidationInfoType = ValidationInfoType.Error
                    });
                }
            }
            else
            {
                // Both branches report under the same code, 00000031, and differ only in the
                // message chosen.
                if (Configuration.MCBlockID < 0 || Configuration.MCBlockID > 14)
                {
                    Validated = false;
                    ValidationResult.Add(new ValidationInfo
                    {
                        PropertyName = "00000031",
                        Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationMCBlockOutOfRangeForSector32To39Message,
                        ValidationInfoType = ValidationInfoType.Error
                    });
                }
            }
        }

        /// <summary>
        ///     Validate MP SectorID
        /// </summary>
        private void ValidateMPSector()
        {
            // This follows the same rule as the MC sector check but reads the MP card type and
            // sector, reporting under its own code.
            if (Configuration.MPCardType != MifareClassicCardType.Ssn)
            {
                return;
            }

            if (Configuration.MPSectorID < 0 || Configuration.MPSectorID > 39)
            {
                Validated = false;
                ValidationResult.Add(new ValidationInfo
                {
                    PropertyName = "00000041",
                    Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationMPSectorOutOfRangeMessage,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
        }

        /// <summary>
        ///     Validate MP LSB
        /// </summary>
        private void ValidateMPLSB()
        {
            // The range is the same as for MC LSB and the same message is used, so the two entries
            // are told apart only by their property code.
            if (Configuration.MPLSB < 0 || Configuration.MPLSB > 15)
            {
                Validated = false;
                ValidationResult.Add(new ValidationInfo
                {
                    PropertyName = "00000043",
                    Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationLSBOutOfRangeMessage,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
        }

        /// <summary>
        ///     Validate MP MSB
        /// </summary>
        private void ValidateMPMSB()
        {
            // MP MSB is checked independently of MP LSB, with the same 0 to 15 range.
            if (Configuration.MPMSB < 0 || Configuration.MPMSB > 15)
            {
                Validated = false;
                ValidationResult.Add(new ValidationInfo
                {
                    PropertyName = "00000044",
                    Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationMSBOutOfRangeMessage,
                    ValidationInfoType = ValidationInfoType.Error
                });
            }
        }

        /// <summary>
        ///     Validate MP BlockID
        /// </summary>
        private void ValidateMPBlock()
        {
            // This mirrors ValidateMCBlock for the MP fields: sector 10 with block 2 passes,
            // sector 10 with block 5 fails, and sector 35 with block 14 passes.
            if (Configuration.MPSectorID >= 0 && Configuration.MPSectorID <= 31)
            {
                if (Configuration.MPBlockID < 0 || Configuration.MPBlockID > 2)
                {
                    Validated = false;
                    ValidationResult.Add(new ValidationInfo
                    {
                        PropertyName = "00000042",
                        Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationMPBlockOutOfRangeForSector1To31Message,
                        ValidationInfoType = ValidationInfoType.Error
                    });
                }
            }
            else
            {
                // Sectors outside 0 to 31 land here even when ValidateMPSector has already flagged
                // them, so one bad sector can add both a sector entry and a block entry.
                if (Configuration.MPBlockID < 0 || Configuration.MPBlockID > 14)
                {
                    Validated = false;
                    ValidationResult.Add(new ValidationInfo
                    {
                        PropertyName = "00000042",
                        Message = MifareLocalization.ConfigurationValidationMessagesLocalization.ValidationMPBlockOutOfRangeForSector32To39Message,
                        ValidationInfoType = ValidationInfoType.Error
                    });
                }
            }
        }
    }
}
