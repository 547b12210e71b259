/*
 * Internal contract for map elements that report a fire-protection object's state and a vendor
 * message.
 */
namespace Dratara.Presentation.Components.Map;

using Dratara.Racs.Domain.MainModule.Entities;

internal interface IFireProtectionSystemMapElement
{
    FireProtectionSystemObjectState GetState();

    string GetVendorMessage();
}
