/*
 * An imported credential data input, naming its controller and its device object by device
 * signature and unique name.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class CredentialDataInputData
    {
        public string AccessControllerName { get; set; }

        public string DeviceObjectUniqueName { get; set; }

        public string DeviceSignature { get; set; }

        public string Name { get; set; }
    }
}
