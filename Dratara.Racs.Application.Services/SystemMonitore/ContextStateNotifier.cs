using System;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Watches whether the database can be reached and raises <see cref="StateChanged"/> when that
    /// changes.
    /// </summary>
    public class ContextStateNotifier : PollingNotifier<object>
    {
        private static readonly ContextStateNotifier _instance = new ContextStateNotifier();

        public ContextStateNotifier()
            : base(TimeSpan.FromSeconds(10))
        {
        }

        public static ContextStateNotifier Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Whether the database answered the last reading; null before the first one.
        /// </summary>
        public bool? IsAvailable { get; private set; }

        public event EventHandler StateChanged;

        protected override void Poll(IRacsDataContextFactory contextFactory)
        {
            bool available;
            try
            {
                using (var context = contextFactory.Create())
                    available = context.Database.CanConnect();
            }
            catch (Exception)
            {
                available = false;
            }
            if (IsAvailable == available)
                return;
            IsAvailable = available;
            var handler = StateChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
