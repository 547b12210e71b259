/*
 * Runs an LDAP server process for the tests on a free loopback port. It writes a config and the
 * given LDIF into a unique temporary folder, loads the data offline with slapadd, starts slapd and
 * polls the port until it accepts connections. Dispose kills the process and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Dratara.Infrastructure.DirectoryServices.Tests
{
    /// <summary>
    /// Debian's OpenLDAP server (package slapd) on 127.0.0.1, in a folder of its own, loaded with
    /// the given entries; its administrator is cn=admin,dc=example,dc=org with the password secret.
    /// </summary>
    public sealed class LdapServer : IDisposable
    {
        /// <summary>
        /// The GUID gives each instance its own folder and database.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "slapd-" + Guid.NewGuid().ToString("N"));
        private readonly Process _slapd;

        public LdapServer(string ldif)
        {
            // Port 0 lets the system choose a free port. The listener is stopped again so slapd
            // can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Directory.CreateDirectory(Path.Combine(_folder, "db"));
            string config = Path.Combine(_folder, "slapd.conf");
            // The schema includes provide inetOrgPerson and the other object classes used by the
            // LDIF. rootdn and rootpw let the admin bind without any entry of its own, and the
            // trailing empty string ends the file with a newline.
            File.WriteAllText(config, string.Join("\n",
                "include /etc/ldap/schema/core.schema", "include /etc/ldap/schema/cosine.schema",
                "include /etc/ldap/schema/inetorgperson.schema", "modulepath /usr/lib/ldap", "moduleload back_mdb",
                "database mdb", "suffix \"dc=example,dc=org\"", "rootdn \"cn=admin,dc=example,dc=org\"", "rootpw secret",
                "directory " + Path.Combine(_folder, "db"), ""));
            File.WriteAllText(Path.Combine(_folder, "data.ldif"), ldif);
            // The load must finish before the server opens the same database.
            Run("/usr/sbin/slapadd", "-f " + config + " -l " + Path.Combine(_folder, "data.ldif")).WaitForExit();

            // With -d the server stays in the foreground, so this Process is the server itself and
            // Kill stops it.
            _slapd = Run("/usr/sbin/slapd", "-d 0 -f " + config + " -h ldap://127.0.0.1:" + Port + "/");
            // Up to 100 tries 100 ms apart, about ten seconds, before giving up.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", Port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("slapd did not start");
        }

        public int Port { get; }

        private static Process Run(string program, string arguments)
        {
            return Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false });
        }

        public void Dispose()
        {
            // Waiting for exit before the delete keeps the database files from being removed while
            // the server still holds them.
            _slapd.Kill();
            _slapd.WaitForExit();
            Directory.Delete(_folder, true);
        }
    }
}
