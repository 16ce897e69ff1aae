/*
 * Stands in for DormeVan.Common.GHelper, the shared helper that turns database values (which may be
 * null or DBNull) into plain .NET values. Only the members the screens call.
 */
using System;

namespace DormeVan.Common
{
	/// <summary>
	/// Reads database values: null and DBNull become "", false and 0.
	/// </summary>
	public class GHelper
	{
		#region 取数据库值
		public static string GetDBString(object value)
		{
			if (value == null || value == DBNull.Value)
				return "";
			return value.ToString();
		}

		public static bool GetDBBool(object value)
		{
			if (value == null || value == DBNull.Value)
				return false;
			return Convert.ToBoolean(value);
		}

		public static decimal GetDBDecimal(object value)
		{
			if (value == null || value == DBNull.Value)
				return 0;
			return Convert.ToDecimal(value);
		}

		public static DateTime GetDBDateTime(object value)
		{
			if (value == null || value == DBNull.Value)
				return DateTime.MinValue;
			return Convert.ToDateTime(value);
		}

		public static int GetDBInt(object value)
		{
			if (value == null || value == DBNull.Value)
				return 0;
			return Convert.ToInt32(value);
		}

		/// <summary>
		/// The date in the given format; "" for null and DBNull.
		/// </summary>
		public static string GetDBDateTimeString(object value, string format)
		{
			if (value == null || value == DBNull.Value)
				return "";
			return Convert.ToDateTime(value).ToString(format);
		}
		#endregion

		#region 四舍五入
		public static decimal Round(decimal value, int decimals)
		{
			return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
		}
		#endregion
	}
}
