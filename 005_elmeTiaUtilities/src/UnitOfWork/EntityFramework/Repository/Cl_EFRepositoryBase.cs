using System.Data.Entity;

namespace elmeTia.UnitOfWork.EntityFramework.Repository
{
    /// <summary>
    /// Repozytorium EF6 tabeli z kluczem TKey; zmiany zapisuje jednostka pracy.
    /// </summary>
    public class Cl_EFRepositoryBase<T, TKey> : Cl_EFViewRepository<T> where T : class
    {
        public Cl_EFRepositoryBase(DbContext vrpContext) : base(vrpContext)
        {
        }

        /// <summary>
        /// Tworzy nową encję i dodaje ją do kontekstu.
        /// </summary>
        public T Create()
        {
            T vrlEntity = vrcContext.Set<T>().Create();
            vrcContext.Set<T>().Add(vrlEntity);
            return vrlEntity;
        }

        public void Add(T vrpEntity)
        {
            vrcContext.Set<T>().Add(vrpEntity);
        }

        public bool Delete(T vrpEntity)
        {
            return vrcContext.Set<T>().Remove(vrpEntity) != null;
        }
    }
}
