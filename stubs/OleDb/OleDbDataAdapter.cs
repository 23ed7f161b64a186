// Stand-in for System.Data.OleDb.OleDbDataAdapter: fills a DataSet from an SQLite query, its
// tables named through TableMappings (e.g. "Table" → "Firmware") for data binding.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbDataAdapter
	{
		public OleDbCommand SelectCommand { get; }
		public DataTableMappingCollection TableMappings { get; } = new DataTableMappingCollection();

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			SelectCommand = new OleDbCommand();
			SelectCommand.CommandText = selectCommandText;
			SelectCommand.Connection = selectConnection;
		}

		/// <summary>
		/// Adds the rows to dataSet and returns their count. As with any data adapter, a closed
		/// connection is opened for the fill and closed again after it.
		/// </summary>
		public int Fill(DataSet dataSet)
		{
			OleDbConnection connection = SelectCommand.Connection;
			bool wasOpen = connection.IsOpen;
			try
			{
				if (!wasOpen)
					connection.Open();
				using (SqliteCommand command = SelectCommand.ToSqlite())
				using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
				{
					foreach (DataTableMapping mapping in TableMappings)
						adapter.TableMappings.Add(mapping.SourceTable, mapping.DataSetTable);
					return adapter.Fill(dataSet);
				}
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e.Message, e);
			}
			finally
			{
				if (!wasOpen)
					connection.Close();
			}
		}
	}
}
