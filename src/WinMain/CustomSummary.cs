using System;
using System.Collections;
using System.Collections.Specialized;
using DormeVan.Common;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinMain
{
	#region CustomSummaryCount
	/// <summary>
	/// Grid footer: the number of rows, and the number per value of a column (shown by the
	/// column's display text), e.g. "共5笔 应收:3 应付:2".
	/// </summary>
	public class CustomSummaryCount : ICustomSummaryCalculator
	{
		private string groupColumnKey;
		private int count;
		private OrderedDictionary counts = new OrderedDictionary();

		public CustomSummaryCount(string groupColumnKey)
		{
			this.groupColumnKey = groupColumnKey;
		}

		public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			count = 0;
			counts.Clear();
		}

		public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
		{
			count++;
			string key = row.Cells[groupColumnKey].Text;
			counts[key] = (counts.Contains(key) ? (int)counts[key] : 0) + 1;
		}

		public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			string text = "共" + count + "笔";
			foreach (DictionaryEntry entry in counts)
				text += " " + entry.Key + ":" + entry.Value;
			return text;
		}
	}
	#endregion

	#region CustomSummarySum
	/// <summary>
	/// Grid footer: the column's total per currency (the currency is the display text of
	/// moneyTypeColumnKey; a row with none adds nothing), e.g. "人民币:100.00 美元:20.00".
	/// </summary>
	public class CustomSummarySum : ICustomSummaryCalculator
	{
		private string moneyTypeColumnKey;
		private OrderedDictionary sums = new OrderedDictionary();

		public CustomSummarySum(string moneyTypeColumnKey)
		{
			this.moneyTypeColumnKey = moneyTypeColumnKey;
		}

		public virtual void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			sums.Clear();
		}

		public virtual void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
		{
			string key = row.Cells[moneyTypeColumnKey].Text;
			if (!IsIncluded(row) || key == "")
				return;
			decimal amount = GHelper.GetDBDecimal(row.Cells[summarySettings.SourceColumn.Key].Value);
			sums[key] = (sums.Contains(key) ? (decimal)sums[key] : 0m) + amount;
		}

		public virtual object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			string text = "";
			foreach (DictionaryEntry entry in sums)
				text += (text == "" ? "" : " ") + entry.Key + ":" + ((decimal)entry.Value).ToString("N2");
			return text;
		}

		/// <summary>
		/// Whether a row counts in the total; every row here.
		/// </summary>
		protected virtual bool IsIncluded(UltraGridRow row)
		{
			return true;
		}
	}
	#endregion

	#region CustomSummarySumWithFilter
	/// <summary>
	/// CustomSummarySum over the rows whose cells equal every value of includeFilter (column key ->
	/// value) and none of excludeFilter.
	/// </summary>
	public class CustomSummarySumWithFilter : CustomSummarySum
	{
		private Hashtable includeFilter;
		private Hashtable excludeFilter;

		public CustomSummarySumWithFilter(Hashtable includeFilter, Hashtable excludeFilter, string moneyTypeColumnKey)
			: base(moneyTypeColumnKey)
		{
			this.includeFilter = includeFilter;
			this.excludeFilter = excludeFilter;
		}

		protected override bool IsIncluded(UltraGridRow row)
		{
			if (includeFilter != null)
				foreach (DictionaryEntry entry in includeFilter)
					if (GHelper.GetDBString(row.Cells[(string)entry.Key].Value) != Convert.ToString(entry.Value))
						return false;
			if (excludeFilter != null)
				foreach (DictionaryEntry entry in excludeFilter)
					if (GHelper.GetDBString(row.Cells[(string)entry.Key].Value) == Convert.ToString(entry.Value))
						return false;
			return true;
		}
	}
	#endregion
}
