/*
 * Lets collection removals reach a unit of work: RemoveObjectFromSystem detaches the given object
 * from the I_UnitOfWork given to the constructor.
 */
using elmeTia.Utilities.DataAccess.UnitOfWork;

namespace elmeTia.Utilities.EntityStateManager.CloneProvider.ReflectionCloneProvider
{
    public class Cl_UnitOfWorkReflectionObjectStateManager: I_ObjectSystemStateManager
    {
        private readonly I_UnitOfWork vrcUnitOfWork;

        public Cl_UnitOfWorkReflectionObjectStateManager(I_UnitOfWork vrpUnitOfWork)
        {
            vrcUnitOfWork = vrpUnitOfWork;
        }

        public void RemoveObjectFromSystem(object vrpObject)
        {
            vrcUnitOfWork.Detach(vrpObject);
        }
    }
}
