/*
 * Maps system object codes, command codes and special image kinds to 16x16 raster icons, and picks
 * a variant from the current skin. Each override handles a fixed set of codes and passes any other
 * code to the base image service, except for command images per object, which throw instead.
 * Object and system-command icons check only the black skin flag, while special images treat black
 * and dark skins alike. The methods hold no state of their own and read only the skin flags and
 * the resource classes, so they can be called in any order.
 */
using Dratara.Application.Services.Images;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Services.Images.Properties;
using System;
using System.Drawing;
using Dratara.Domain.Core;


namespace Dratara.Racs.Application.Services.Images
{
    /// <summary>
    /// Extends the base image service with icons for controller object types, for commands of the
    /// virtual controller and key service, and for status markers.
    /// </summary>
    public class VisoImageService : BaseSystemImageService
    {
        #region SystemObjectsImages
        /// <summary>
        /// Each listed code returns a pair of images chosen by whether the black skin is active.
        /// The imageVersion argument is used only when the base class handles the code.
        /// </summary>
        public override Bitmap GetRasterSystemObjectImage(CommonSystemObjectCodes objectCode, byte? imageVersion = null)
        {
            switch (objectCode)
            {
                case CommonSystemObjectCodes.SetPointControllerObject:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_64B : SystemObjectsImagesVector.V16_64;
                }
                // Full-access and view-only set-point controllers share one icon pair, unlike the
                // plain set-point controller.
                case CommonSystemObjectCodes.SetPointControllerObjectFullAccess:
                case CommonSystemObjectCodes.SetPointControllerObjectViewOnly:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_93B : SystemObjectsImagesVector.V16_93;
                }
                case CommonSystemObjectCodes.MtuaControllerObject:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_66B : SystemObjectsImagesVector.V16_66;
                }
                case CommonSystemObjectCodes.RegulatorRvtControllerObject:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_65_16x16_b : SystemObjectsImagesVector.V16_65_16x16;
                }
                case CommonSystemObjectCodes.RegulatorRvtaControllerObject:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_68_16x16_b : SystemObjectsImagesVector.V16_68_16x16;
                }
                case CommonSystemObjectCodes.KeyControllerObject:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v292_16x16_wb2 : SystemObjectsImagesVector.v292_16x16_bw2;
                }
                case CommonSystemObjectCodes.ParametrizationControllerObject:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_49B : SystemObjectsImagesVector.V16_49;
                }
                // View-only parametrization returns the same pair of images as the MTUA controller
                // case, not the pair used for full parametrization.
                case CommonSystemObjectCodes.ParametrizationControllerObjectViewOnly:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_66B : SystemObjectsImagesVector.V16_66;
                }
                case CommonSystemObjectCodes.VirtualControllerObjectFullAccess:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v261_16x16_w : SystemObjectsImagesVector.v261_16x16_bw;
                }
                case CommonSystemObjectCodes.VirtualControllerObjectViewOnly:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.v262_16x16w : SystemObjectsImagesVector.v262_16x16b_w;
                }
                default:
                {
                    // The enum value is cast to short to call the base overload that takes a
                    // numeric code, so codes not listed here get the generic icon logic.
                    return base.GetRasterSystemObjectImage((short)objectCode, imageVersion);
                }
            }
        }

        /// <summary>
        /// A two-level lookup: first on the object type, then on the command code within it. An
        /// unknown object or command throws ArgumentOutOfRangeException rather than falling back to
        /// the base class, so callers must pass only supported pairs.
        /// </summary>
        public override Bitmap GetRasterSystemObjectCommandImage(RacsSystemObjectCodes objectCode, short commandCode)
        {
            switch (objectCode)
            {
                case RacsSystemObjectCodes.VirtualController:
                {
                    switch (commandCode)
                    {
                        case (short)ResponseCommandCodes.VirtualControllerConfigurationDump: return SystemCommandsImages.virtual_controller_configuration_dump_16x16;
                        default: throw new ArgumentOutOfRangeException();
                    }
                }
                // The dispatch variant supports initialization as well as the configuration dump.
                // The plain virtual controller supports only the dump.
                case RacsSystemObjectCodes.VirtualControllerDispatch:
                {
                    switch (commandCode)
                    {
                        case (short)ResponseCommandCodes.VirtualControllerConfigurationDump: return SystemCommandsImages.virtual_controller_configuration_dump_16x16;
                        case (short)ResponseCommandCodes.VirtualControllerInitialize: return SystemCommandsImages.virtual_controller_initialize_16x16;
                        default: throw new ArgumentOutOfRangeException();
                    }
                }
                case RacsSystemObjectCodes.KeyService:
                {
                    switch (commandCode)
                    {
                        // This case is a literal command number, not a ResponseCommandCodes
                        // member, so it does not change if that enum is renumbered.
                        case 1072:
                            return SystemCommandsImages.key_kepositor_synchronize_16x16;
                        default: throw new ArgumentOutOfRangeException();
                    }
                }
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion

        #region SpecialImages
        /// <summary>
        /// Unlike object icons, most markers here choose the alternate image for both the black and
        /// the dark skin. The inactive-device and error markers have no skin variant.
        /// </summary>
        public override Bitmap GetSpecialImage(SpecialImage specialImage)
        {
            switch (specialImage)
            {
                case SpecialImage.InactiveDevice:
                {
                    return SpecialImages.inactive_16x16;
                }
                case SpecialImage.CloseBolt:
                {
                    return IsCurrentBlackSkin || IsCurrentDarkSkin ? SpecialImages.V203_71B : SpecialImages.V203_71;
                }
                case SpecialImage.TimeoutWarning:
                {
                    return IsCurrentBlackSkin || IsCurrentDarkSkin ? SpecialImages.V203_16B : SpecialImages.V203_16;
                }
                case SpecialImage.CircuitBreaker:
                {
                    return IsCurrentBlackSkin || IsCurrentDarkSkin ? SpecialImages.V203_11B : SpecialImages.V203_11;
                }
                case SpecialImage.CommandRefusal:
                {
                    return IsCurrentBlackSkin || IsCurrentDarkSkin ? SpecialImages.V203_22B : SpecialImages.V203_22;
                }
                case SpecialImage.TexnologicalModeIsSwicthedOn:
                {
                    return IsCurrentBlackSkin || IsCurrentDarkSkin ? SpecialImages.V203_1B : SpecialImages.V203_1;
                }
                // Looked up by key in the SVG image collection and rasterized on each call, rather
                // than taken from a bitmap resource.
                case SpecialImage.VideoSignalIsOff:
                {
                    return SvgImageCollection["no_video"].ToBitmap();
                }
                case SpecialImage.Error:
                {
                    return SpecialImages.error_16;
                }
                default:
                {
                    // Special image kinds not listed above fall back to the base class.
                    return base.GetSpecialImage(specialImage);
                }
            }
        }
        #endregion

        #region SystemCommandsImages
        /// <summary>
        /// Only the virtual controller view-configuration command is overridden, with an icon that
        /// depends on the black skin. Every other command code goes to the base class.
        /// </summary>
        public override Bitmap GetSystemCommandImage(short commandCode)
        {
            switch (commandCode)
            {
                case (short)ResponseCommandCodes.VirtualControllerViewConfiguration:
                {
                    return IsCurrentBlackSkin ? SystemObjectsImagesVector.V16_54_16x16_b : SystemObjectsImagesVector.V16_54_16x16;
                }
                default:
                {
                    return base.GetSystemCommandImage(commandCode);
                }
            }
        }
        #endregion SystemCommandsImages
    }
}
