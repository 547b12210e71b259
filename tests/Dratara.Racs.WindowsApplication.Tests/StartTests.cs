using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.WindowsApplication.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Starts the program as start.sh does (mono, the X display of the run) with its configuration file pointing
        /// at a migrated database of the test's own, and waits for its login window.
        /// </summary>
        [Fact]
        public void The_program_starts_on_a_migrated_database_and_shows_the_login_window()
        {
            using (var database = new MigratedDatabase())
            {
                var binDirectory = Path.GetDirectoryName(typeof(StartTests).Assembly.Location);
                var runDirectory = Path.Combine(Path.GetTempPath(), "racs_start_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(runDirectory);
                var exe = Path.Combine(runDirectory, "Dratara.Racs.WindowsApplication.exe");
                File.Copy(Path.Combine(binDirectory, "Dratara.Racs.WindowsApplication.exe"), exe);
                var config = XDocument.Load(Path.Combine(binDirectory, "Dratara.Racs.WindowsApplication.exe.config"));
                foreach (var add in config.Root.Element("connectionStrings").Elements("add"))
                    add.SetAttributeValue("connectionString", add.Attribute("connectionString").Value.Replace("Database=racs;", "Database=" + database.Name + ";"));
                config.Save(exe + ".config");

                var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = runDirectory };
                start.EnvironmentVariables["MONO_PATH"] = binDirectory;
                using (var program = Process.Start(start))
                {
                    try
                    {
                        var loginShown = false;
                        for (var wait = 0; wait < 120 && !loginShown && !program.HasExited; wait++)
                        {
                            Thread.Sleep(500);
                            loginShown = Windows().Contains("\"Login\"");
                        }

                        Assert.True(loginShown);
                    }
                    finally
                    {
                        if (!program.HasExited)
                            program.Kill();
                        program.WaitForExit();
                        Directory.Delete(runDirectory, true);
                    }
                }
            }
        }

        /// <summary>
        /// The program run on a database it creates, logged in as the first operator (Admin/Admin): each navigation tree's
        /// folders opened and each node's document opened, then some of the ribbon's documents and dialogs, without an
        /// error (the application's caches are read from the database it has just created). Without a licence the ribbon's
        /// commands that show a kind of object are disabled, as the permission manager refuses them on the main window.
        /// </summary>
        [Fact]
        public void The_program_logged_in_on_a_new_database_opens_its_trees_documents_and_some_ribbon_commands_without_an_error()
        {
            using (var database = new TestDatabase())
            {
                var failures = ProgramRun.Start(database.Name, "!BtnAccessUserPersons", "!btnNetworks", "!bOperators", "btnEventLog", "btnLicenseInformation");

                Assert.Empty(failures);
            }
        }

        /// <summary>
        /// The CCTV device screens list the camera drivers the program's build places beside it (taken here with the
        /// program): it placed none, so no device could be added or previewed.
        /// </summary>
        [Fact]
        public void The_program_ships_the_camera_drivers_its_CCTV_screens_list()
        {
            Assert.Equal(new[]
            {
                "BCS Line Camera Provider", "BCS Lite Camera Provider", "BCS Point Camera Provider", "EVOS Camera Provider",
                "Hanwha Camera Provider", "Ipox Camera Provider", "Ixdalin VMS Camera Provider", "Milestone ONVIF Bridge Camera Provider",
                "Provision ISR Camera Provider", "RTSP"
            }, Dratara.Racs.Application.Presenters.StandardView.CctvProviders.All().Select(info => info.Name).OrderBy(name => name));
        }

        /// <summary>The About window's open source licences (read beside the program, by the path AboutView reads) name the packages shipped.</summary>
        [Fact]
        public void The_open_source_licences_name_the_packages_the_program_ships_with()
        {
            using (var view = new Dratara.Presentation.WindowsForms.Common.OpenSourceLicensesView(Path.GetDirectoryName(typeof(StartTests).Assembly.Location) + @"\Licenses\open source\RACS5OpenSourceLicenses.rtf"))
            {
                var text = view.Controls.OfType<System.Windows.Forms.RichTextBox>().Single().Text;
                Assert.Contains("NLog 4.7.15: BSD 3-Clause License", text);
                Assert.Contains("Npgsql 4.1.2: PostgreSQL License", text);
            }
        }

        private static string Windows()
        {
            using (var xwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                var output = xwininfo.StandardOutput.ReadToEnd();
                xwininfo.WaitForExit();
                return output;
            }
        }
    }
}
