// Stand-in for System.Data.OleDb.OleDbDataReader: reads the rows of an SQLite query.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbDataReader
	{
		private readonly SqliteDataReader _reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			_reader = reader;
		}

		public bool Read()
		{
			try
			{
				return _reader.Read();
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e.Message, e);
			}
		}

		public int GetInt32(int ordinal)
		{
			return _reader.GetInt32(ordinal);
		}

		public string GetString(int ordinal)
		{
			return _reader.GetString(ordinal);
		}

		public void Close()
		{
			_reader.Close();
		}
	}
}
