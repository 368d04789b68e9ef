using System.Data;

namespace WELRETRO.Shared.CommonFunctions
{

	/// <summary>
	/// Contains common functions.
	/// </summary>
	public static class CommonStaticFunctions
	{
		/// <summary>
		/// Gets column value from Dataset table, since the using the Dataset get column value (row[columnName])
		/// call too much code
		/// </summary>
		public static string GetColumnValueFromRow(this DataSet dataSet,
			int tableIndex,
			int rowIndex,
			string columnName)
		{
			// Any failure, including a missing table, row or column or a null data set, is
			// swallowed and yields null.
			try
			{
				// A DBNull cell gives an empty string, not null.
				return dataSet.Tables[tableIndex].Rows[rowIndex][columnName].ToString();
			}
			catch (System.Exception)
			{
				return null;
			}
		}
	}
}
