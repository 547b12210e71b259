/*
 * Backs up a PostgreSQL database by running pg_dump as a child process. Its arguments are built
 * from the connection string's keys, and the password goes into the PGPASSWORD environment
 * variable instead of the command line. The error output is read to its end before waiting, and a
 * non-zero exit code throws with that text.
 */
using System;
using System.Diagnostics;
using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Infrastructure.Data.Backup
{
    /// <summary>
    /// Backs a PostgreSQL database up with pg_dump, in its custom format (for pg_restore).
    /// </summary>
    public class PostgreSqlDatabaseBackupCreator : IDatabaseBackupCreator
    {
        public void CreateBackup(DbConnectionString connectionString, string filePath)
        {
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString");
            }

            var builder = connectionString.Builder;
            // Started by name, so pg_dump has to be found on the search path; only the error
            // output is redirected.
            var start = new ProcessStartInfo("pg_dump")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            start.Arguments = "--format=custom --no-password --file=" + Quote(filePath)
                + " --host=" + Quote(Value(builder, "Host", "Server") ?? "127.0.0.1")
                + " --port=" + Quote(Value(builder, "Port") ?? "5432")
                + " --username=" + Quote(Value(builder, "Username", "User Id", "User Name", "UserName"))
                + " " + Quote(Value(builder, "Database"));
            // With --no-password pg_dump never prompts, so the password must come from here; an
            // absent one is sent as empty.
            start.EnvironmentVariables["PGPASSWORD"] = Value(builder, "Password") ?? string.Empty;

            using (var process = Process.Start(start))
            {
                // Reading before WaitForExit keeps a full error pipe from blocking pg_dump while
                // this process waits for it.
                string errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("pg_dump failed: " + errors.Trim());
                }
            }
        }

        /// <summary>
        /// Returns the first of the keys the connection string holds, in the order given.
        /// </summary>
        private static string Value(System.Data.Common.DbConnectionStringBuilder builder, params string[] keys)
        {
            foreach (var key in keys)
            {
                object value;
                if (builder.TryGetValue(key, out value))
                    return Convert.ToString(value);
            }
            return null;
        }

        private static string Quote(string value)
        {
            // Escapes backslashes before quotes, so a"b\c becomes "a\"b\\c".
            return "\"" + (value ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
