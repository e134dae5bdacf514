/*
 * Instantiates a DAO type through its constructor that takes a unit of work; a type without one
 * fails at runtime.
 */
using System;

namespace IS.DaldeNia.Platform.DAL.Common
{
    /// <summary>Создаёт DAO над данной единицей работы.</summary>
    public static class DaoFactory
    {
        public static TDao GetDAO<TDao>(UnitOfWorkBase unitOfWork) where TDao : class
        {
            return (TDao)Activator.CreateInstance(typeof(TDao), unitOfWork);
        }
    }
}
