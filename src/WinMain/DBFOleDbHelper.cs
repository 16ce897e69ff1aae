/*
 * Stands in for WinMain.DBFOleDbHelper, which wrote a DataSet table into a dBASE III file through
 * OleDb (not there under Mono): this one writes the file directly. When the file already holds a
 * dBASE header (the export template), its fields are kept and filled by column name; otherwise the
 * fields come from the table's columns. Text is written in code page 936 (GBK).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Writes DataSet tables as dBASE III (.dbf) files.
	/// </summary>
	public class DBFOleDbHelper
	{
		#region 字段
		private class DbfField
		{
			public string Name;
			public char Type;		// C text, N number, D date, L logical
			public int Width;
			public int Decimals;
		}

		private static readonly Encoding FileEncoding = Encoding.GetEncoding(936);
		#endregion

		#region 写DBF
		/// <summary>
		/// Replaces the records of file with the rows of dataSet.Tables[tableName] (deleted rows left out).
		/// </summary>
		public void SaveToDBF(string file, DataSet dataSet, string tableName)
		{
			DataTable table = dataSet.Tables[tableName];
			List<DbfField> fields = File.Exists(file) ? ReadFields(file) : null;
			if (fields == null || fields.Count == 0)
				fields = FieldsFromColumns(table);

			List<DataRow> rows = new List<DataRow>();
			foreach (DataRow row in table.Rows)
				if (row.RowState != DataRowState.Deleted)
					rows.Add(row);

			int recordLength = 1;
			foreach (DbfField f in fields)
				recordLength += f.Width;

			using (BinaryWriter w = new BinaryWriter(File.Create(file)))
			{
				DateTime today = DateTime.Today;
				w.Write((byte)0x03);
				w.Write((byte)(today.Year - 1900));
				w.Write((byte)today.Month);
				w.Write((byte)today.Day);
				w.Write(rows.Count);
				w.Write((short)(32 + 32 * fields.Count + 1));
				w.Write((short)recordLength);
				byte[] reserved = new byte[20];
				reserved[17] = 0x7A;	// byte 29, language driver: PRC GBK
				w.Write(reserved);
				foreach (DbfField f in fields)
				{
					byte[] name = new byte[11];
					Encoding.ASCII.GetBytes(f.Name, 0, Math.Min(f.Name.Length, 10), name, 0);
					w.Write(name);
					w.Write((byte)f.Type);
					w.Write(new byte[4]);
					w.Write((byte)f.Width);
					w.Write((byte)f.Decimals);
					w.Write(new byte[14]);
				}
				w.Write((byte)0x0D);
				foreach (DataRow row in rows)
				{
					w.Write((byte)' ');
					foreach (DbfField f in fields)
					{
						object value = FindColumn(table, f.Name) == null ? DBNull.Value : row[FindColumn(table, f.Name)];
						w.Write(FormatValue(f, value));
					}
				}
				w.Write((byte)0x1A);
			}
		}
		#endregion

		#region 字段结构
		/// <summary>
		/// The field descriptors of an existing dBASE file; null when it is not one.
		/// </summary>
		private static List<DbfField> ReadFields(string file)
		{
			byte[] data = File.ReadAllBytes(file);
			if (data.Length < 33 || (data[0] & 0x07) != 0x03)
				return null;
			List<DbfField> fields = new List<DbfField>();
			for (int pos = 32; pos + 32 <= data.Length && data[pos] != 0x0D; pos += 32)
			{
				DbfField f = new DbfField();
				int len = 0;
				while (len < 11 && data[pos + len] != 0)
					len++;
				f.Name = Encoding.ASCII.GetString(data, pos, len);
				f.Type = (char)data[pos + 11];
				f.Width = data[pos + 16];
				f.Decimals = data[pos + 17];
				fields.Add(f);
			}
			return fields;
		}

		private static List<DbfField> FieldsFromColumns(DataTable table)
		{
			List<DbfField> fields = new List<DbfField>();
			foreach (DataColumn col in table.Columns)
			{
				DbfField f = new DbfField();
				f.Name = col.ColumnName.Length > 10 ? col.ColumnName.Substring(0, 10) : col.ColumnName;
				Type t = col.DataType;
				if (t == typeof(DateTime))
				{
					f.Type = 'D';
					f.Width = 8;
				}
				else if (t == typeof(bool))
				{
					f.Type = 'L';
					f.Width = 1;
				}
				else if (t == typeof(decimal) || t == typeof(double) || t == typeof(float))
				{
					f.Type = 'N';
					f.Width = 19;
					f.Decimals = 4;
				}
				else if (t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte))
				{
					f.Type = 'N';
					f.Width = 10;
				}
				else
				{
					f.Type = 'C';
					f.Width = 1;
					foreach (DataRow row in table.Rows)
						if (row.RowState != DataRowState.Deleted && row[col] != DBNull.Value)
							f.Width = Math.Max(f.Width, FileEncoding.GetByteCount(Convert.ToString(row[col])));
					f.Width = Math.Min(f.Width, 254);
				}
				fields.Add(f);
			}
			return fields;
		}

		private static DataColumn FindColumn(DataTable table, string fieldName)
		{
			foreach (DataColumn col in table.Columns)
				if (string.Compare(col.ColumnName.Length > 10 ? col.ColumnName.Substring(0, 10) : col.ColumnName, fieldName, true, CultureInfo.InvariantCulture) == 0)
					return col;
			return null;
		}
		#endregion

		#region 值格式
		/// <summary>
		/// The value as the field's fixed-width bytes: text left-aligned, numbers right-aligned.
		/// </summary>
		private static byte[] FormatValue(DbfField f, object value)
		{
			string text;
			bool isNull = value == null || value == DBNull.Value;
			switch (f.Type)
			{
				case 'D':
					text = isNull ? "" : Convert.ToDateTime(value).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
					break;
				case 'L':
					text = isNull ? "?" : (Convert.ToBoolean(value) ? "T" : "F");
					break;
				case 'N':
				case 'F':
					text = isNull ? "" : Convert.ToDecimal(value).ToString("F" + f.Decimals, CultureInfo.InvariantCulture);
					if (text.Length > f.Width)
						text = new string('*', f.Width);
					text = text.PadLeft(f.Width);
					break;
				default:
					text = isNull ? "" : Convert.ToString(value);
					break;
			}
			byte[] bytes = FileEncoding.GetBytes(text);
			byte[] cell = new byte[f.Width];
			for (int i = 0; i < cell.Length; i++)
				cell[i] = (byte)' ';
			Array.Copy(bytes, cell, Math.Min(bytes.Length, cell.Length));
			return cell;
		}
		#endregion
	}
}
