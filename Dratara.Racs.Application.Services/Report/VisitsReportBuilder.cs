/*
 * Builds the rows of the visits report from the repositories it is given. It filters every stored
 * visit by status and by a day-based date range. It then loads the visitors of the remaining
 * visits and the visitor-company dictionary once, and keeps the rows whose visitor matches the
 * group and company criteria. Rows come back ordered by the chosen start, each with its company
 * name resolved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Report
{
    public class VisitsReportBuilder : IVisitsReportBuilder
    {
        private readonly IVisitsRepository _visits;
        private readonly IAccessUserPersonsRepository _persons;
        private readonly IUniversalDictionaryItemsRepository _dictionaryItems;

        public VisitsReportBuilder(IVisitsRepository visits, IAccessUserPersonsRepository persons, IUniversalDictionaryItemsRepository dictionaryItems)
        {
            _visits = visits;
            _persons = persons;
            _dictionaryItems = dictionaryItems;
        }

        /// <summary>
        /// The visits whose start (planned or actual, as the criteria's date type says) falls within the range's days and
        /// whose status and visitor's group and company the criteria accept, in the order of that start.
        /// </summary>
        public IList<VisitReportViewData> Build(VisitsReportCriteria criteria)
        {
            // Truncates the bounds to whole days. For example, an end of day D at 15:30 gives
            // midnight at the start of D+1, an exclusive bound that keeps all of day D. A null
            // bound leaves that side open.
            var from = criteria.StartDate?.Date;
            var to = criteria.EndDate?.Date.AddDays(1);
            // Chooses which start the date filter and the ordering use: PlannedStart for the
            // Planned date type, otherwise the actual Start.
            Func<Visit, DateTime?> start = v => criteria.DateType == VisitDateType.Planned ? v.PlannedStart : v.Start;
            // A null or empty status list accepts every status. A visit whose chosen start is null
            // fails any bound that is set, so it stays only when both bounds are null.
            var visits = _visits.GetAll()
                .Where(v => criteria.Statuses == null || criteria.Statuses.Count == 0 || criteria.Statuses.Contains(v.Status))
                .Where(v => (from == null || start(v) >= from) && (to == null || start(v) < to))
                .ToList();
            // Distinct visitor IDs, so each person is looked up once.
            var visitorIds = visits.Select(v => v.AccessUserVisitorID).Distinct().ToList();
            // Persons that are not AccessUserVisitor are dropped, so their visits get a null
            // visitor.
            var visitors = _persons.Find(p => visitorIds.Contains(p.ID)).OfType<AccessUserVisitor>().ToDictionary(p => p.ID);
            // Maps each visitor-company item's ID to its name, for the company column.
            var companies = _dictionaryItems.Find(i => i.Type == (short)UniversalDictionaryItemType.VisitorCompany).ToDictionary(i => i.ID, i => i.Name);
            // A visit whose visitor was not found fails any group or company criterion that is
            // set. Ordering by a nullable start puts null starts first. A company ID missing from
            // the dictionary gives a null company name.
            return visits
                .Select(v => new { Visit = v, Visitor = visitors.TryGetValue(v.AccessUserVisitorID, out var visitor) ? visitor : null })
                .Where(r => (criteria.GroupID == null || r.Visitor?.GroupID == criteria.GroupID) && (criteria.CompanyID == null || r.Visitor?.CompanyID == criteria.CompanyID))
                .OrderBy(r => start(r.Visit))
                .Select(r => new VisitReportViewData
                {
                    VisitID = r.Visit.ID,
                    VisitorID = r.Visit.AccessUserVisitorID,
                    VisitorName = r.Visitor?.Name,
                    VisitorGroup = r.Visitor?.Group?.Name,
                    VisitorCompany = r.Visitor?.CompanyID != null && companies.TryGetValue(r.Visitor.CompanyID.Value, out var company) ? company : null,
                    VisitPlannedStartDate = r.Visit.PlannedStart,
                    VisitPlannedEndDate = r.Visit.PlannedEnd,
                    VisitStartDate = r.Visit.Start,
                    VisitEndDate = r.Visit.End,
                    Status = r.Visit.Status,
                    VisitStatus = ((VisitStatus)r.Visit.Status).GetName()
                })
                .ToList();
        }
    }
}
