/*
 * The test class is itself the notifier's observer and collects every update passed to it. The
 * test stores an offline key depositor terminal and polls once before registering, so the notifier
 * already knows that state. It then sets the terminal online and expects exactly one update.
 */
using System.Collections.Generic;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class SystemMonitorTests : IClassFixture<MigratedDatabase>, IVirtualControllerTerminalStatusObserver
    {
        private readonly MigratedDatabase _database;
        /// <summary>
        /// xUnit makes a new instance for each test, so this list starts empty each time.
        /// </summary>
        private readonly List<VirtualControllerTerminalStatus> _updates = new List<VirtualControllerTerminalStatus>();

        public SystemMonitorTests(MigratedDatabase database)
        {
            _database = database;
        }

        public void Update(VirtualControllerTerminalStatus virtualControllerTerminalStatus)
        {
            _updates.Add(virtualControllerTerminalStatus);
        }

        [Fact]
        public void The_terminal_monitor_tells_its_observers_when_a_terminal_goes_online()
        {
            var terminal = new KeyDepositorVirtualTerminal { Name = "Keys", VirtualController = new VirtualController
            {
                Name = "Depositors",
                VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server" }
            } };
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(terminal);
                context.SaveChanges();
            }
            var notifier = new VirtualControllerTerminalStatusNotifier { ContextFactory = () => _database.ContextFactory };
            // This poll runs before registration, so the first known state reaches no observer.
            notifier.Poll();
            notifier.RegisterObserver(this);
            notifier.Stop();
            Assert.False(notifier.GetLastKnownStates()[terminal.ID].VirtualTerminalData.IsOnline);

            // Polls after Stop still refresh the states; this one finds no change and notifies
            // nothing.
            notifier.Poll();
            Assert.Empty(_updates);
            using (var context = _database.ContextFactory.Create())
            {
                // The terminal is attached before IsOnline is set, so change tracking marks the
                // property as modified and SaveChanges writes it.
                context.Attach(terminal);
                terminal.IsOnline = true;
                context.SaveChanges();
            }
            notifier.Poll();

            Assert.True(Assert.Single(_updates).VirtualTerminalData.IsOnline);
            Assert.True(notifier.GetLastKnownStates()[terminal.ID].VirtualTerminalData.IsOnline);
        }
    }
}
