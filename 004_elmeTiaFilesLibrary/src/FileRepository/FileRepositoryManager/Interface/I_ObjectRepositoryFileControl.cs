/*
 * Control set up through setters for a file collection manager, an I_Common, the identifiable
 * object and the repository connection, plus a settable integer object type.
 */
using elmeTia.Utilities;
using elmeTia.Utilities.DataAccess.Interface;
using elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Utilities;
using elmeTia.FilesLibrary.FileRepository.Utilities;

namespace elmeTia.FilesLibrary.FileRepository.FileRepositoryManager.Interface
{
   public interface I_ObjectRepositoryFileControl
   {
     void SetObjectFileCollectionManager(Cl_ObjectFileCollectionManager vrpFileCollectionManager);
     void SetCommon(I_Common vrpCommon);
     void SetObject(I_Identifiable<int> vrpObject);
   void SetConnection(Cl_RepositoryConnection vrpConnection);
     int ObjectType { get; set; }
   }
}
