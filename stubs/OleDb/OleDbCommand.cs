// Stand-in for System.Data.OleDb.OleDbCommand: runs the command's SQL on the SQLite database of
// its OleDbConnection. The Jet SQL the program gives (SELECT … FROM … WHERE column = ? ORDER BY …,
// SELECT * … WHERE key = number) means the same to SQLite, so it runs as written; SQLite binds the
// ? placeholders by position, as OLE DB does.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbCommand
	{
		public CommandType CommandType { get; set; }
		public int CommandTimeout { get; set; }
		public string CommandText { get; set; }
		public OleDbConnection Connection { get; set; }
		public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

		public OleDbCommand()
		{
			CommandType = CommandType.Text;
			CommandTimeout = 30;
		}

		public OleDbDataReader ExecuteReader(CommandBehavior behavior)
		{
			try
			{
				return new OleDbDataReader(ToSqlite().ExecuteReader(behavior));
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e.Message, e);
			}
		}

		/// <summary>The same command for SQLite, each parameter unnamed so that it binds by position.</summary>
		internal SqliteCommand ToSqlite()
		{
			SqliteCommand command = new SqliteCommand(CommandText, Connection.Sqlite);
			command.CommandTimeout = CommandTimeout;
			foreach (object value in Parameters.Values)
			{
				SqliteParameter parameter = new SqliteParameter();
				parameter.Value = value;
				command.Parameters.Add(parameter);
			}
			return command;
		}
	}
}
