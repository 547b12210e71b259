using System;

namespace Dratara.Infrastructure.Data.Core.DataPermission
{
    public interface IDataPermissionValidatorFactory
    {
        /// <summary>
        /// The validator of the kind of object; null when objects of the kind are not assigned to
        /// organizations (every operator sees them all).
        /// </summary>
        IDataPermissionValidator Create(Type entityType);
    }
}
