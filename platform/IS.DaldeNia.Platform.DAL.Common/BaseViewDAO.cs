/*
 * Base for read-only view DAOs: a subclass supplies Build, which produces view rows from stored
 * entities, and both GetAll and GetById rebuild the whole sequence on every call.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Общий DAO представления (строки XxxView строятся из сущностей хранилища).</summary>
    public abstract class BaseViewDAO<TView> where TView : class
    {
        protected BaseViewDAO(UnitOfWorkBase unitOfWork)
        {
            UnitOfWork = unitOfWork ?? new IS.DaldeNia.DAL.Common.UnitOfWork();
        }

        public UnitOfWorkBase UnitOfWork { get; private set; }

        /// <summary>Строит строки представления из сущностей.</summary>
        protected abstract IEnumerable<TView> Build();

        /// <summary>Id строки представления (по умолчанию - свойство Id).</summary>
        protected virtual long IdOf(TView view)
        {
            var d = view as DomainObject;
            if (d != null) return d.Id;
            var p = typeof(TView).GetProperty("Id");
            // Rows that are not entities fall back to a reflected Id property; a type without one
            // reports 0 for every row, so GetById(0) returns the first row.
            return p == null ? 0 : System.Convert.ToInt64(p.GetValue(view, null));
        }

        public virtual List<TView> GetAll()
        {
            return Build().ToList();
        }

        public virtual TView GetById(long id)
        {
            return Build().FirstOrDefault(x => IdOf(x) == id);
        }
    }
}
