/*
 * Helper routines for Excel ranges, strings and late-bound arrays, built on NetOffice and the
 * Visual Basic runtime. They count cells, build the ranges before or after a cell, detect when a
 * range reaches the sheet's last row or column, group and collapse rows, and trim address or
 * prefix text. The methods share no state; the two range builders call Common.ExcelApp.Union to
 * join pieces.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
namespace ExcelMailAddin
{
	public class XlsUtil
	{
		/// <summary>
		/// Sums each area separately, so a multi-area range such as A1:B2,D1 gives 4 + 1 = 5.
		/// </summary>
		public long getCellsCount(NetOffice.ExcelApi.Range rng)
		{
			NetOffice.ExcelApi.Range areadea;
			long functionReturnValue = 0;

			using (var areaEnumerator = rng.Areas.GetEnumerator()) {
				while (areaEnumerator.MoveNext()) {
					areadea = areaEnumerator.Current;
					functionReturnValue += areadea.Cells.Count;
				}
			}

			return functionReturnValue;
		}

		public long myRoundUpDiv(long numToDiv, long numDivBy)
		{
			long functionReturnValue = 0;
			long roundUpVal = 0;

			// Math.Round rounds halves to even, so the check below corrects downward results: 5/2
			// = 2.5 rounds to 2, then 2*2 = 4 < 5 gives 3; 7/2 = 3.5 rounds to 4, and 8 ≥ 7 keeps
			// 4.
			roundUpVal = Conversions.ToLong(Math.Round(Conversions.ToDouble(numToDiv) / Conversions.ToDouble(numDivBy)));
			if (roundUpVal * numDivBy < numToDiv) {
				roundUpVal += 1;
			}
			functionReturnValue = roundUpVal;

			return functionReturnValue;

		}

		public object setRngToFaceValue(NetOffice.ExcelApi.Range r)
		{
			object functionReturnValue = null;

			object oldval = r.Value;
			// Clearing contents and formats before writing the saved value back leaves plain
			// values with no formulas or formatting.
			r.ClearContents();
			r.ClearFormats();
			r.Value = oldval;

			return functionReturnValue;
		}

		public NetOffice.ExcelApi.Range rngBeforeCel(NetOffice.ExcelApi.Range cel)
		{
			NetOffice.ExcelApi.Range functionReturnValue = null;
			NetOffice.ExcelApi.Range r1 = null;
			NetOffice.ExcelApi.Range r2 = null;
			NetOffice.ExcelApi.Worksheet s = cel.Worksheet;

			// For cell C3, r1 is A3:B3, the cells left of it in its row, and r2 below is rows 1–2
			// across all columns; for A1 both are null and null is returned.
			if (cel.Column > 1) {
				r1 = s.Range(s.Cells[cel.Row, 1], s.Cells[cel.Row, cel.Column - 1]);
			} else {
				r1 = null;
			}

			if (cel.Row > 1) {
				r2 = s.Range(s.Cells[1, 1], s.Cells[cel.Row - 1, s.Columns.Count]);
			} else {
				r2 = null;
			}


			if (r1 == null) {
				functionReturnValue = r2;
			} else {
				functionReturnValue = r1;
				if (r2 != null) {
					// Union is called only when both pieces exist, giving one multi-area range.
					functionReturnValue = Common.ExcelApp.Union(r1, r2);
				}
			}

			return functionReturnValue;
		}

		/// <summary>
		/// Unlike rngBeforeCel, this includes the cell itself: for C3 it is C3 to the row's last
		/// column, plus every row below it; on the sheet's last row only the row piece is returned.
		/// </summary>
		public NetOffice.ExcelApi.Range rngAfterCel(NetOffice.ExcelApi.Range cel)
		{
			NetOffice.ExcelApi.Range functionReturnValue = null;
			long lastC = 0;
			long lastR = 0;
			NetOffice.ExcelApi.Range r1 = null;
			NetOffice.ExcelApi.Range r2 = null;
			NetOffice.ExcelApi.Worksheet s = cel.Worksheet;
			lastC = s.Columns[s.Columns.Count].Column;
			r1 = s.Range(s.Cells[cel.Row, cel.Column], s.Cells[cel.Row, lastC]);
			lastR = s.Rows[s.Rows.Count].Row;
			if (cel.Row < lastR) {
				r2 = s.Range(s.Cells[cel.Row + 1, 1], s.Cells[lastR, lastC]);
			} else {
				r2 = null;
			}
			if (r2 == null) {
				functionReturnValue = r1;
			} else {
				functionReturnValue = Common.ExcelApp.Union(r1, r2);
			}
			return functionReturnValue;
		}
		//功能：返回区域中的文本单元格的个数
		//输入：r区域
		public long countText(NetOffice.ExcelApi.Range r)
		{
			NetOffice.ExcelApi.Range celDea;
			long functionReturnValue = 0;

			using (var cellEnumerator = r.Cells.GetEnumerator()) {
				while (cellEnumerator.MoveNext()) {
					celDea = cellEnumerator.Current;
					//Cells 的类型就是 range
					if (!Information.IsNumeric(celDea.Value)) {
						functionReturnValue += 1;
					}
				}
			}

			return functionReturnValue;
		}

		public bool columnMaxed(NetOffice.ExcelApi.Range r)
		{
			bool functionReturnValue = false;
			long tempvara = 0;

			tempvara = r.Worksheet.Columns.Count;

			// True when the range's last column is the sheet's last column. The range is then
			// selected, a message is shown, and the cell containing "end" in that column is
			// selected if found.
			if (r.Columns[r.Columns.Count].Column + 1 > tempvara) {
				functionReturnValue = true;
				r.Select();
				Interaction.MsgBox("当前工作表提提行数已到极限65536行!当前行数为" + Conversions.ToString(r.Columns.Count) + "。需要把后面的数据或者公式和其它单元格做类似的处理", MsgBoxStyle.Information);
				{
					NetOffice.ExcelApi.Range withVar = r.Columns[r.Columns.Count];

					// Find returns null when there is no match, hence the check before selecting.
					withVar = withVar.Find("end");
					if (withVar != null) {
						withVar.Select();
					}
				}

			} else {
				functionReturnValue = false;
			}

			return functionReturnValue;

		}

		public bool rowMaxed(NetOffice.ExcelApi.Range r)
		{
			NetOffice.ExcelApi.Range withVar;
			long tempvar = 0;

			tempvar = r.Worksheet.Rows.Count;
			// Same test on rows: if the range ends on the sheet's last row, its last row is
			// selected and true is returned.
			if (r.Rows[r.Rows.Count].Row + 1 > tempvar) {
				r.Select();
				Interaction.MsgBox("当前工作表提提列数已到极限256列!当前行数为。需要把后面的数据或者公式和其它单元格做类似的处理,更简单的是：检查是否将此空间作为填入数据的区域。", MsgBoxStyle.Information);

				withVar = r.Rows[r.Rows.Count];
				withVar.Select();
				return true;
			} else {
				return false;
			}
		}
		/// <summary>
		/// Groups the range's rows into an outline and collapses it. A null range returns at once.
		/// </summary>
		public object filterOut(NetOffice.ExcelApi.Range rng)
		{
			object functionReturnValue = null;
			long tempvara = 0;
			long tmpvarb = 0;
			if (rng == null)
				return functionReturnValue;

			tmpvarb = rng.Worksheet.Rows.Count;
			tempvara = rng.Rows[rng.Rows.Count].Row;
			if (tempvara <= tmpvarb) {
				if (tempvara + 1 > tmpvarb) {
					// Resize keeps the top-left corner and drops the last row when the range
					// reaches the sheet's final row.
					rng = rng.Resize[rng.Rows.Count - 1, rng.Columns.Count];
				}
				rng.Rows.Group();
				rng.Rows[1].ShowDetail = false;
			}
			return functionReturnValue;
		}

		public string stripWbName(string addr)
		{
			string functionReturnValue = addr;
			string a = null;
			int i = 0;
			int j = 0;

			// InStr is 1-based, so "[Book1]Sheet1!A1" gives i = 7 and j = 1. Left(addr, 0) +
			// Mid(addr, 8) yields "Sheet1!A1". Text with no "]", or with "[" after it, is returned
			// unchanged.
			i = Strings.InStr(1, addr, "]", CompareMethod.Binary);
			if (i > 0) {
				a = Strings.Left(addr, i);
				j = Strings.InStr(1, a, "[", CompareMethod.Binary);
				if (j > 0 && i > j) {
					functionReturnValue = Strings.Left(addr, j - 1) + Strings.Mid(addr, i + 1);
				}
			}

			return functionReturnValue;
		}

		public string stripPrefix(string str, string prefix)
		{
			string functionReturnValue = null;

			// Keeps the rightmost Len(str) − Len(prefix) characters without checking that str
			// starts with prefix: ("abcdef", "ab") gives "cdef". A prefix longer than str gives a
			// negative length, which Strings.Right rejects with an ArgumentException.
			functionReturnValue = Strings.Right(str, Convert.ToInt32(Strings.Len(str) - Strings.Len(prefix)));

			return functionReturnValue;
		}
		public int indexOf(object vals, object val)
		{
			int functionReturnValue = 0;
			try {
				int i = 0;
				// Walks the first dimension from its own lower bound, so 1-based arrays from Excel
				// work. Any exception, such as vals not being an array, is swallowed, and -1 is
				// returned as for no match.
				for (i = (int)Information.LBound((Array)vals, 1); i <= Information.UBound((Array)vals, 1); i++) {
					if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateIndexGet(vals, new object[] { i }, null), val, false)) {
						functionReturnValue = i;
						return functionReturnValue;
					}
				}
			} catch (Exception) {
			}

			functionReturnValue = -1;

			return functionReturnValue;
		}
		public object dedupeSortedArray(object vals)
		{
			//我们假定是已经排序过的
			long outIndex = 0;
			long upperBound = 0;
			long Ctr = 0;
			// Counter to loop through array items.
			upperBound = Information.UBound((Array)vals, 1);
			// Compacts in place: each value differing from the last kept one is written to the
			// next slot, so [1,1,2,3,3] becomes [1,2,3,…] with outIndex 2. The caller's array is
			// overwritten, and a 0-based array is assumed.
			for (Ctr = 0; Ctr <= upperBound; Ctr++) {
				if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateIndexGet(vals, new object[] { Ctr }, null), NewLateBinding.LateIndexGet(vals, new object[] { outIndex }, null), false)) {
					outIndex += 1;
					NewLateBinding.LateIndexSet(vals, new object[] { outIndex, NewLateBinding.LateIndexGet(vals, new object[] { Ctr }, null) }, null);
				}
			}

			// CopyArray keeps the first outIndex + 1 elements; an empty input still yields a
			// one-element array.
			vals = (object[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)vals, new object[System.Convert.ToInt32(outIndex) + 1]);
			return vals;
		}
	}
}
