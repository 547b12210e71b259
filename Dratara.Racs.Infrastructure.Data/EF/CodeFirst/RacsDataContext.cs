using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Data.Core;
using Dratara.Infrastructure.Data.EF.CodeFirst;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// The access-control database: every entity of the common and the access-control domain
    /// model, of the CCTV and map persistence, and every kind a repository stores, mapped by their shape (see
    /// <see cref="EntityModelBuilder"/>).
    /// </summary>
    public class RacsDataContext : EntityDataContext
    {
        private static readonly EntityModelBuilder Mapping = new EntityModelBuilder(
            EntityModelBuilder.FindEntityTypes(new[] { typeof(EntityBase).Assembly, typeof(AccessController).Assembly, typeof(RacsDataContext).Assembly,
                    typeof(CctvDevice).Assembly, typeof(ObjectMapElement).Assembly },
                    typeof(CctvDevice).Namespace, typeof(ObjectMapElement).Namespace)
                .Concat(typeof(RacsDataContext).Assembly.GetTypes()
                    .SelectMany(t => t.GetInterfaces())
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IRepository<>))
                    .Select(i => i.GetGenericArguments()[0]))
                .Distinct());

        public RacsDataContext(DbContextOptions<RacsDataContext> options) : base(options)
        {
        }

        public override EntityModelBuilder ModelMapping
        {
            get { return Mapping; }
        }
    }
}
