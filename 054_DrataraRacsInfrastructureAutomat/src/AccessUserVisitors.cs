using System;
using System.Collections.Generic;
using AutoMapper;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Infrastructure.Automation
{
    /// <summary>
    /// Exposes visitors as VisitorData DTOs. Visitors are persons, kept by the person data service.
    /// Reads rely on the AutoMapper maps created in RacsSystem.Build, so Build must have run first.
    /// </summary>
    public class AccessUserVisitors : IAccessUserVisitors
    {
        #region Fields

        private readonly IAccessUserPersonProxyService _service;

        #endregion

        #region Constructors

        public AccessUserVisitors(IAccessUserPersonProxyService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException("service");
            }

            _service = service;
        }

        #endregion

        #region Public methods

        public int Insert(VisitorData data)
        {
            var entity = new AccessUserVisitor();
            entity.Name = data.Name;
            entity.Photo = data.Photo;

            return _service.Insert(entity);
        }

        /// <summary>
        /// Loads the stored visitor and clones it before editing, so the service receives the
        /// unchanged original alongside the edited one; client values always win.
        /// </summary>
        public void Update(VisitorData data)
        {
            var visitor = (AccessUserVisitor)_service.GetById(data.ID);

            var original = visitor.Clone();

            visitor.Name = data.Name;
            visitor.Photo = data.Photo;

            _service.Update(original, visitor, true);
        }

        /// <summary>
        /// Only data.ID is read; the stored visitor is deleted.
        /// </summary>
        public void Delete(VisitorData data, bool autoUnlinkRelatedObjects)
        {
            var visitor = _service.GetById(data.ID);
            _service.Delete(visitor, autoUnlinkRelatedObjects, true, true);
        }

        public IList<VisitorData> GetAll()
        {
            var visitors = _service.GetAllVisitors();
            return Mapper.Map<IList<AccessUserVisitor>, IList<VisitorData>>(visitors);
        }

        public VisitorData GetById(int id)
        {
            var visitor = _service.GetById(id) as AccessUserVisitor;
            return Mapper.Map<AccessUserVisitor, VisitorData>(visitor);
        }

        public VisitorData GetByGlobalId(int globalId)
        {
            var visitor = _service.GetByGlobalId(globalId) as AccessUserVisitor;
            return Mapper.Map<AccessUserVisitor, VisitorData>(visitor);
        }

        public int Count()
        {
            return _service.VisitorsCount();
        }

        #endregion
    }
}
