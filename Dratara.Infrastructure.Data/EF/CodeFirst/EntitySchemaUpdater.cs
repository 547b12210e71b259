/*
 * Brings a database's schema up to a data context's model without dropping anything.
 * GetMissingSchemaCommands reads three things through ReadColumns: the current schema's columns,
 * its non-null columns that have no default, and its sequence names. It then asks the model differ
 * for the operations that would build the whole model from nothing. From those it keeps only what
 * the database lacks: missing sequences, new tables with their indexes and foreign keys, added
 * columns for existing tables, and statements that relax NOT NULL on columns the model no longer
 * maps. AddMissingSchema runs the generated commands on the context's own connection.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Storage;

namespace Dratara.Infrastructure.Data.EF.CodeFirst
{
    /// <summary>
    /// Compares a data context's model with the tables and columns of its database and adds what
    /// the database lacks: the tables (with their keys and indexes) and, in the tables it has, the
    /// columns (a column of values the rows must hold gives the rows stored before its type's
    /// default), and the sequences. Nothing is ever dropped.
    /// </summary>
    public static class EntitySchemaUpdater
    {
        /// <summary>
        /// The statements that bring the database up to the model; none when it is up to date.
        /// </summary>
        public static IList<MigrationCommand> GetMissingSchemaCommands(DbContext context)
        {
            // Maps each table name to its column names in the current schema. A table that is
            // absent from this dictionary is treated as missing from the database.
            var existing = ReadColumns(context);
            // columns an earlier model required and no longer maps (nothing writes them now)
            var required = ReadColumns(context, "SELECT table_name, column_name FROM information_schema.columns WHERE table_schema = current_schema() AND is_nullable = 'NO' AND column_default IS NULL");
            // The query returns one column, so the keys ReadColumns builds are the sequence names
            // and their sets stay empty.
            var sequences = ReadNames(context, "SELECT sequence_name FROM information_schema.sequences WHERE sequence_schema = current_schema()");
            // Diffing from a null source model yields the create operation for every part of the
            // model, so each one has to be checked against what the database already holds.
            var operations = context.GetService<IMigrationsModelDiffer>().GetDifferences(null, context.Model);
            // Holds the tables created in this run. Only indexes and foreign keys that belong to
            // these tables are kept; those on tables the database already has are left alone.
            var newTables = new HashSet<string>();
            var result = new List<MigrationOperation>();
            foreach (var operation in operations)
            {
                var sequence = operation as CreateSequenceOperation;
                // A sequence is created only when no sequence of exactly that name exists in the
                // current schema.
                if (sequence != null && !sequences.Contains(sequence.Name))
                    result.Add(sequence);
                var createTable = operation as CreateTableOperation;
                if (createTable != null)
                {
                    HashSet<string> columns;
                    // Dictionary lookup is ordinal and case-sensitive, so the model's table name
                    // must match the spelling information_schema reports.
                    if (!existing.TryGetValue(createTable.Name, out columns))
                    {
                        // The indexes and foreign keys of this table arrive as separate, later
                        // operations. They are kept only if this create operation comes before
                        // them in the differ's list.
                        newTables.Add(createTable.Name);
                        result.Add(createTable);
                        continue;
                    }
                    // Each model column the table lacks becomes an added column, always nullable
                    // so rows stored earlier can hold a value. That value is the model's default;
                    // for a required value type with no SQL default it is a new instance, so an
                    // int column gets 0 and a bool gets false. Nullable, SQL-defaulted or
                    // reference-type columns get no default.
                    result.AddRange(createTable.Columns.Where(c => !columns.Contains(c.Name)).Select(c => new AddColumnOperation
                    {
                        Schema = c.Schema, Table = c.Table, Name = c.Name, ClrType = c.ClrType, ColumnType = c.ColumnType,
                        IsNullable = true, DefaultValue = c.DefaultValue ?? (c.IsNullable || c.DefaultValueSql != null || !c.ClrType.IsValueType ? null : System.Activator.CreateInstance(c.ClrType)),
                        DefaultValueSql = c.DefaultValueSql, MaxLength = c.MaxLength,
                        IsUnicode = c.IsUnicode, IsFixedLength = c.IsFixedLength
                    }));
                    HashSet<string> requiredColumns;
                    // For columns that are NOT NULL without a default and that the model no longer
                    // has, dropping the constraint keeps inserts that omit them from failing.
                    if (required.TryGetValue(createTable.Name, out requiredColumns))
                        result.AddRange(requiredColumns.Where(name => createTable.Columns.All(c => c.Name != name)).Select(name => new SqlOperation
                        {
                            Sql = "ALTER TABLE \"" + createTable.Name + "\" ALTER COLUMN \"" + name + "\" DROP NOT NULL"
                        }));
                    continue;
                }
                var index = operation as CreateIndexOperation;
                if (index != null && newTables.Contains(index.Table))
                    result.Add(index);
                var foreignKey = operation as AddForeignKeyOperation;
                if (foreignKey != null && newTables.Contains(foreignKey.Table))
                    result.Add(foreignKey);
            }
            // When nothing is missing, the SQL generator is not called and an empty list comes
            // back, which AddMissingSchema takes to mean there is nothing to run.
            return result.Count == 0
                ? new List<MigrationCommand>()
                : context.GetService<IMigrationsSqlGenerator>().Generate(result, context.Model).ToList();
        }

        /// <summary>
        /// Runs the statements that bring the database up to the model, in one transaction.
        /// </summary>
        public static void AddMissingSchema(DbContext context)
        {
            var commands = GetMissingSchemaCommands(context);
            if (commands.Count == 0)
                return;
            // Runs the commands through the context's relational connection, the same one the
            // context itself uses.
            context.GetService<IMigrationCommandExecutor>().ExecuteNonQuery(commands, context.GetService<IRelationalConnection>());
        }

        private static HashSet<string> ReadNames(DbContext context, string query)
        {
            return new HashSet<string>(ReadColumns(context, query).Keys);
        }

        private static Dictionary<string, HashSet<string>> ReadColumns(DbContext context,
            string query = "SELECT table_name, column_name FROM information_schema.columns WHERE table_schema = current_schema()")
        {
            var result = new Dictionary<string, HashSet<string>>();
            var connection = context.Database.GetDbConnection();
            // The connection is opened only if it was not already open, and only a connection
            // opened here is closed, so a caller's open connection stays as it was.
            var opened = connection.State != ConnectionState.Open;
            if (opened)
                connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = query;
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            HashSet<string> columns;
                            // The first column is the key, so all rows of one table are gathered
                            // into one set.
                            if (!result.TryGetValue(reader.GetString(0), out columns))
                                result[reader.GetString(0)] = columns = new HashSet<string>();
                            // A one-column query, as ReadNames uses, yields keys with empty sets.
                            if (reader.FieldCount > 1)
                                columns.Add(reader.GetString(1));
                        }
                    }
                }
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
            return result;
        }
    }
}
