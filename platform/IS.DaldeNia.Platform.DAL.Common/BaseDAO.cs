using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Общий DAO сущности: чтение, добавление, сохранение и удаление строк через единицу работы.</summary>
    public abstract class BaseDAO<T> where T : DomainObject
    {
        protected BaseDAO(UnitOfWorkBase unitOfWork)
        {
            UnitOfWork = unitOfWork ?? new IS.DaldeNia.DAL.Common.UnitOfWork();
        }

        public UnitOfWorkBase UnitOfWork { get; private set; }

        protected IQueryable<T> Query
        {
            get { return UnitOfWork.DbSet<T>(); }
        }

        public virtual T GetById(long id)
        {
            return UnitOfWork.Find<T>(id);
        }

        public virtual T GetById(long? id)
        {
            return id.HasValue ? GetById(id.Value) : null;
        }

        public virtual List<T> GetAll()
        {
            return Query.ToList();
        }

        /// <summary>Новая сущность, поставленная на добавление в единицу работы.</summary>
        public virtual T Create()
        {
            var item = (T)Activator.CreateInstance(typeof(T), true);
            UnitOfWork.Add(item);
            return item;
        }

        /// <summary>Ставит сущность на добавление (без записи).</summary>
        public virtual T Add(T item)
        {
            UnitOfWork.Add(item);
            return item;
        }

        /// <summary>Следующий свободный id.</summary>
        public virtual long GetNewId()
        {
            return Store.NextId(typeof(T));
        }

        /// <summary>Добавляет новую или сохраняет изменённую сущность и записывает изменения.</summary>
        public virtual void Save(T item)
        {
            if (item == null) return;
            UnitOfWork.Add(item);
            UnitOfWork.SaveChanges();
        }

        public virtual void SaveChanges()
        {
            UnitOfWork.SaveChanges();
        }

        /// <summary>Удаляет сущность и записывает изменения.</summary>
        public virtual void Delete(T item)
        {
            DeleteFromLocal(item);
            UnitOfWork.SaveChanges();
        }

        public virtual void Delete(long id)
        {
            Delete(GetById(id));
        }

        /// <summary>Ставит сущность на удаление в единице работы (запись - при сохранении).</summary>
        public virtual void DeleteFromLocal(T item)
        {
            if (item == null) return;
            UnitOfWork.Remove(item);
        }

        public virtual void DeleteAndCommit(T item)
        {
            Delete(item);
        }

        public virtual void DeleteAndCommit(long id)
        {
            Delete(GetById(id));
        }
    }
}
