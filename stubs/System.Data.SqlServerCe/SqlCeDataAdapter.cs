// Stand-in for SQL Server Compact (System.Data.SqlServerCe): the data adapter. Fill and Update
// are those of DbDataAdapter; RowUpdated fires for each row before the row's AcceptChanges, with
// Errors null on success, as the adapters' key read-back relies on.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public delegate void SqlCeRowUpdatedEventHandler(object sender, SqlCeRowUpdatedEventArgs e);

    public sealed class SqlCeRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public SqlCeRowUpdatedEventArgs(DataRow oRow, IDbCommand oCommand, StatementType oStatementType, DataTableMapping oTableMapping)
            : base(oRow, oCommand, oStatementType, oTableMapping)
        {
        }

        public new SqlCeCommand Command
        {
            get { return (SqlCeCommand)base.Command; }
        }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        /// <summary>
        /// Only RowUpdated is offered; the SQL Server Compact adapter also has a RowUpdating event.
        /// </summary>
        public event SqlCeRowUpdatedEventHandler RowUpdated;

        public SqlCeDataAdapter()
        {
        }

        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new SqlCeCommand InsertCommand
        {
            get { return (SqlCeCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new SqlCeCommand UpdateCommand
        {
            get { return (SqlCeCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new SqlCeCommand DeleteCommand
        {
            get { return (SqlCeCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow oDataRow, IDbCommand oCommand, StatementType oStatementType, DataTableMapping oTableMapping)
        {
            return new SqlCeRowUpdatedEventArgs(oDataRow, oCommand, oStatementType, oTableMapping);
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs oValue)
        {
            if (RowUpdated != null)
            {
                RowUpdated(this, (SqlCeRowUpdatedEventArgs)oValue);
            }
        }
    }
}
