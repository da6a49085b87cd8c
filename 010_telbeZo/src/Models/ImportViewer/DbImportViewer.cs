/*
 * Fills the given tables through BaseDb.Load with the CC_Import_Scan command and DbList as its
 * parameters, returning Load's result.
 */
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.ImportViewer {
  class DbImportViewer {

    public static bool Scan(List<DataTable> Tables, List<object> DbList) {
      return BaseDb.Load("CC_Import_Scan", Tables, DbList, true);
    }

  }
}
