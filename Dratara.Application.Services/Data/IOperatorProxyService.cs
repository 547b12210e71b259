/*
 * Declares the operator reads, count and writes, and the reading and setting of an operator's
 * roles. An operator is read in three shapes, either in full, as a list item or as a tree list
 * item.
 */
using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// The operators of the program and the roles they hold.
    /// </summary>
    public interface IOperatorProxyService
    {
        IList<Operator> GetAll();

        IList<Operator> GetAllListItems();

        IList<Operator> GetAllTreeListItems();

        Operator GetById(int id);

        Operator GetListItemById(int id);

        Operator GetTreeListItemById(int id);

        int Count();

        int Insert(Operator entity);

        void Update(Operator orginal, Operator modified, bool clientWins);

        void Delete(Operator entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<Role> GetRoles(int operatorId);

        /// <summary>
        /// The role IDs are given together as an array, in one call.
        /// </summary>
        void AssignToRoles(int operatorId, int[] roleIds);
    }
}
