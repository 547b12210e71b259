/*
 * Contract for compacting the database a connection string points at.
 */
using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Infrastructure.Data.Shrink {
    public interface IDatabaseShrink {
		void Shrink(DbConnectionString connectionString);
	}
}
