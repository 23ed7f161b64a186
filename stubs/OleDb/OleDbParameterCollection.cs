// Stand-in for System.Data.OleDb.OleDbParameterCollection: the values of a command's parameters.
using System.Collections.Generic;

namespace System.Data.OleDb
{
	public class OleDbParameterCollection
	{
		internal readonly List<object> Values = new List<object>();

		/// <summary>
		/// As in OLE DB, parameters fill the command's ? placeholders by position, so the name is
		/// not used.
		/// </summary>
		public void AddWithValue(string parameterName, object value)
		{
			Values.Add(value);
		}
	}
}
