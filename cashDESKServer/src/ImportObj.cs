/*
 * Adapts the generic Import reader to a single archive list. The database and archive paths come
 * from the running server application, and each parsed row is turned into an element by that list.
 */
using System;
using System.Data.Odbc;
using cashDESKi.db;
using cashDESKi;
using cashDESKServer.archive;
using cashDESKlan;

namespace cashDESKServer
{
    public class ImportObj : Import
    {
        // Liste die Elemente enthält die importfähig sind
        private IArchiveList list;

        /// <summary>
        /// Static, so the constructor's base call can read the data paths before any instance field
        /// exists.
        /// </summary>
        private static cashDeskSvrApplication app = (cashDeskSvrApplication)cashDESKi.Application.App;

        public ImportObj(string postfix, IArchiveConst.FILE_TYPE fileType, DateTime specificDateFile, IArchiveList list) 
            : base(app.DataPathDB, app.DataPathArchive, postfix, fileType, specificDateFile)
        {
            this.list = list;
            LogMgr.Debug("ImportObj()");
        }

        /// <summary>
        /// Objekt aus Fileben anlegen
        /// </summary>
        public override IArchive CreateObj(int lineNo, string[] row) 
        {
            try
            {
                return this.list.CreateImportElement(row);
            }
            catch (Exception e)
            {
                // Any failure while building the element is logged with the file name and line
                // number. It is then rethrown as a CashDeskException with code
                // RC_FILE_WITH_INVALID_LINE, so one bad row stops the import. Only the message
                // text of the original exception is kept.
                LogMgr.Error(String.Format("Datei {0} enthält fehlerhafte Zeile: {1}. [{2}]", base.ImportFileName, lineNo, e.Message));
                throw new CashDeskException(EXC.RC_FILE_WITH_INVALID_LINE, LanMgr.ErrorMessage(EXC.RC_FILE_WITH_INVALID_LINE, ImportFileName, lineNo, e.Message));
            }
        }
    
    }
}
