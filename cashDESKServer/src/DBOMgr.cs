/*
 * Gives manager objects a DBO base that maps to no table. Every SQL command property returns an
 * empty string, and Init, Write, WriteArchive, Read and Delete have empty bodies. A subclass
 * therefore gets only the parent link and DBO bookkeeping from its constructor.
 */
using cashDESKi;
using System.Data.Odbc;
using cashDESKi.db;

namespace cashDESKServer
{
    abstract class DBOMgr : DBO
    {
        /// <summary>
        /// Passes the parent straight to DBO and sets no fields of its own.
        /// </summary>
        public DBOMgr(DBO parent) : base(parent) { }

        protected override string Table
        {
            get { return ""; }
        }
        protected override string InsertCommand
        {
            get { return ""; }
        }

        protected override string UpdateCommand
        {
            get { return ""; }
        }

        protected override void Init(OdbcDataReader reader)
        {
        }

        protected override string SelectCommand
        {
            get
            {
                return "";
            }
        }

        protected override string DeleteCommand
        {
            get
            {
                return "";
            }
        }

        protected override void Write()
        {
        }
        protected override void WriteArchive(IDatabase inst)
        {
        }
        protected override void Read()
        {
        }
        protected override void Delete()
        {
        }
    }
}
