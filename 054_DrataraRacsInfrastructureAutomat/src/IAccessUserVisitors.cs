/*
 * Declares visitor operations on VisitorData DTOs, with the same shape as IAccessCredentials:
 * Update takes one object, and neither Update nor Delete has a clientWins flag.
 */
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Infrastructure.Automation
{
    public interface IAccessUserVisitors
    {
        int Insert(VisitorData data);

        void Update(VisitorData data);

        void Delete(VisitorData data, bool autoUnlinkRelatedObjects);

        IList<VisitorData> GetAll();

        VisitorData GetById(int id);

        VisitorData GetByGlobalId(int globalId);

        int Count();
    }
}
