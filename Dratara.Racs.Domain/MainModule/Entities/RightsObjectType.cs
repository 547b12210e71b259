/*
 * Kinds of object that rights are set on, each with a fixed code.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RightsObjectType
    {
        AccessCredential = 1025,
        AccessGroup = 1026,
        AccessUser = 1047,
        Asset = 1028,
        Visitor = 1029,
    }
}
