/*
 * Stores operator sessions in the database, and each method uses its own short-lived data context.
 * Open inserts a session whose LoginTime and LastActivity are the same moment. KeepAlive and Close
 * both go through Change, which loads the tracked row by token, applies an edit and saves it.
 * GetAlive treats a session as alive only while it is not closed and its LastActivity is younger
 * than Timeout. All times are local DateTime.Now.
 */
using Dratara.Infrastructure.Data.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Application.Services.AuthorizationService
{
    /// <summary>
    /// Keeps the sessions in the database. A session is alive while it is not closed and was used
    /// within <see cref="Timeout"/> (a program that stopped without logging out leaves a session
    /// that dies this way).
    /// </summary>
    public class SessionManager : ISessionManager
    {
        /// <summary>
        /// With a one-minute keep-alive, two missed ticks still leave a session alive: last
        /// activity at 10:00 is alive at 10:02:59 and dead from 10:03, because the test is strictly
        /// later.
        /// </summary>
        public static readonly TimeSpan Timeout = TimeSpan.FromMinutes(3);

        private readonly IDataContextFactory _contextFactory;

        public SessionManager(IDataContextFactory contextFactory)
        {
            _contextFactory = contextFactory;
        }

        public Session Open(Operator @operator, string hostname)
        {
            // One timestamp for both fields, so a new session counts as alive at once.
            var now = DateTime.Now;
            var session = new Session
            {
                Token = Guid.NewGuid(),
                OperatorID = @operator.ID,
                Hostname = hostname,
                LoginTime = now,
                LastActivity = now
            };
            using (var context = _contextFactory.CreateDataContext())
            {
                context.Add(session);
                context.SaveChanges();
            }
            // The navigation property is set only after saving, so the context adds just the
            // session row and does not also try to insert the operator.
            session.Operator = @operator;
            return session;
        }

        public Session Get(Guid token)
        {
            using (var context = _contextFactory.CreateDataContext())
            {
                // Closed sessions are returned as well; an unknown token gives null.
                return context.Set<Session>().AsNoTracking().Include(s => s.Operator).FirstOrDefault(s => s.Token == token);
            }
        }

        public IList<Session> GetAlive(int operatorId)
        {
            var since = DateTime.Now - Timeout;
            using (var context = _contextFactory.CreateDataContext())
            {
                // A session whose last activity equals the cutoff is already dead.
                return context.Set<Session>().AsNoTracking()
                    .Where(s => s.OperatorID == operatorId && !s.IsClosed && s.LastActivity > since)
                    .ToList();
            }
        }

        public void KeepAlive(Guid token)
        {
            // A closed session still gets its LastActivity moved, but IsClosed keeps it out of
            // GetAlive.
            Change(token, session => session.LastActivity = DateTime.Now);
        }

        public void Close(Guid token)
        {
            Change(token, session =>
            {
                session.LastActivity = DateTime.Now;
                // LogOffTime takes the same instant as the final LastActivity.
                session.LogOffTime = session.LastActivity;
                session.IsClosed = true;
            });
        }

        private void Change(Guid token, Action<Session> change)
        {
            using (var context = _contextFactory.CreateDataContext())
            {
                // Queried with tracking, so SaveChanges writes the edit; an unknown token returns
                // without any change or error.
                var session = context.Set<Session>().FirstOrDefault(s => s.Token == token);
                if (session == null)
                    return;
                change(session);
                context.SaveChanges();
            }
        }
    }
}
