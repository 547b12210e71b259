/*
 * Adds no members: it holds only EntityBase's key, global key, modification info and concurrency
 * state.
 */
using Dratara.Domain.Core;

namespace Dratara.Domain.Communication.Entities
{
    public class CommunicationProcessLog : EntityBase
    {
    }
}
