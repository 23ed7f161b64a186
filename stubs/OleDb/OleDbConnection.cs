// Stand-in for System.Data.OleDb.OleDbConnection, the Jet (Microsoft.Jet.OLEDB.4.0) connection:
// opens the database file that the connection string's Data Source names with SQLite, through
// Mono's Mono.Data.Sqlite. Mono's own OLE DB classes only throw "OleDb is not implemented".
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal readonly SqliteConnection Sqlite;
		private readonly string _file;

		/// <summary>
		/// Takes the file from "Data Source=…"; the backslashes of a Windows path become this
		/// system's separator, since SQLite opens the file itself (MONO_IOMAP does not reach it).
		/// </summary>
		public OleDbConnection(string connectionString)
		{
			foreach (string part in connectionString.Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
					_file = part.Substring(eq + 1).Trim().Replace('\\', Path.DirectorySeparatorChar);
			}
			Sqlite = new SqliteConnection("Data Source=" + _file + ";FailIfMissing=True");
		}

		internal bool IsOpen
		{
			get { return Sqlite.State == ConnectionState.Open; }
		}

		/// <summary>As Jet does, a missing database file throws OleDbException.</summary>
		public void Open()
		{
			if (_file == null || !File.Exists(_file))
				throw new OleDbException("Could not find file '" + _file + "'.", null);
			try
			{
				Sqlite.Open();
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e.Message, e);
			}
		}

		public void Close()
		{
			Sqlite.Close();
		}
	}
}
