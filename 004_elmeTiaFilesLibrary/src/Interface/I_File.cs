/*
 * An internal interface that ties files to one object. It holds the file-type dictionary and its
 * values, the list of object files, and the selected object file. It also exposes the object's id,
 * its type and a program id. FileTypeDataSource can only be set, not read.
 */
using elmeTia.Dictionary.Dictionary.Entity;
using elmeTia.FilesLibrary.Entity;
using elmeTia.Utilities;
using System.Collections.Generic;

namespace elmeTia.FilesLibrary.Interface
{
  interface I_File
  {
    ClE_Dictionary FileTypeDictionary { get; set; }
    List<ClE_Value> FileTypeDataSource { set; }
    ClE_File File { get; set; }
    List<ClE_ObjectFile> ObjectFileDataSource { get; set; }
    ClE_ObjectFile SelectedObjectFile { get; set; }
    int ObjectId { get; }
    E_ObjectType ObjectType { get; }
    int ProgramId { get; }
  }
}
