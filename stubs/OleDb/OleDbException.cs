// Stand-in for System.Data.OleDb.OleDbException: a database error of the OLE DB replacement
// (a missing database file, or an error SQLite reports).
using System.Data.Common;

namespace System.Data.OleDb
{
	public sealed class OleDbException : DbException
	{
		internal OleDbException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
