/*
 * Works out which cells a worksheet's line shapes join, measured against tables that start at rows
 * whose column A text contains "提携率". The static helpers read a line's flip flags to decide which
 * corner of its cell span is the start and which is the end. The instance methods first collect
 * the marker rows with getTableRowNumArray, and that array is then passed to every position
 * lookup. Arrow checks map both a given cell and each line end to the column-name row of their
 * table, then compare the two.
 */
using System;
using NetOffice.ExcelApi;
using NetOffice;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using OfficeApi = NetOffice.OfficeApi;

namespace ExcelMailAddin
{
    public class AccountingsUtil
    {
        /// <summary>
        /// Maps flip state to a direction code: no flip 1, vertical only 2, both flips 3,
        /// horizontal only 4. Any other tri-state value gives 0.
        /// </summary>
        public static int getLineType(NetOffice.ExcelApi.Shape shp)
        {
            int typeNum = 0;
            if (shp.VerticalFlip == OfficeApi.Enums.MsoTriState.msoFalse & shp.HorizontalFlip == OfficeApi.Enums.MsoTriState.msoFalse)
            {
                typeNum = 1;
            }
            else if ((int)shp.VerticalFlip == -1 & shp.HorizontalFlip == OfficeApi.Enums.MsoTriState.msoFalse)
            {
                typeNum = 2;
            }
            else if ((int)shp.VerticalFlip == -1 & (int)shp.HorizontalFlip == -1)
            {
                typeNum = 3;
            }
            else if (shp.VerticalFlip == OfficeApi.Enums.MsoTriState.msoFalse & (int)shp.HorizontalFlip == -1)
            {
                typeNum = 4;
            }

            return typeNum;
        }

        /// <summary>
        /// Gives 0 for a line with no arrowheads and 2 for a line with both. Any other shape, or a
        /// line with one arrowhead, gives 1. The non-short-circuit &amp; reads every operand.
        /// </summary>
        public static int getShapeArrowType(NetOffice.ExcelApi.Shape shp)
        {
            if (shp.Type == OfficeApi.Enums.MsoShapeType.msoLine &
                shp.Line.BeginArrowheadStyle == OfficeApi.Enums.MsoArrowheadStyle.msoArrowheadNone &
                shp.Line.EndArrowheadStyle == OfficeApi.Enums.MsoArrowheadStyle.msoArrowheadNone)
            {
                return 0;
            }
            else if (shp.Type == OfficeApi.Enums.MsoShapeType.msoLine &
                   !(shp.Line.BeginArrowheadStyle == OfficeApi.Enums.MsoArrowheadStyle.msoArrowheadNone) &
                   !(shp.Line.EndArrowheadStyle == OfficeApi.Enums.MsoArrowheadStyle.msoArrowheadNone))
            {
                return 2;
            }
            else
            {
                return 1;
            }

        }


        /// <summary>
        /// Type 2 starts at bottom-left and type 4 at top-right. A type 0 line leaves the new POS
        /// as constructed.
        /// </summary>
        public static POS getStartPos(NetOffice.ExcelApi.Shape shp)
        {
            POS pos = new POS();
            switch (getLineType(shp))
            {
                case 1:
                    pos.Row = shp.TopLeftCell.Row;
                    pos.Col = shp.TopLeftCell.Column;
                    break;
                case 2:
                    pos.Row = shp.BottomRightCell.Row;
                    pos.Col = shp.TopLeftCell.Column;
                    break;
                case 3:
                    pos.Row = shp.BottomRightCell.Row;
                    pos.Col = shp.BottomRightCell.Column;
                    break;
                case 4:
                    pos.Row = shp.TopLeftCell.Row;
                    pos.Col = shp.BottomRightCell.Column;
                    break;
            }
            return pos;
        }


        /// <summary>
        /// Always gives the corner opposite getStartPos. For example, a type 2 line ends at
        /// top-right.
        /// </summary>
        public static POS getEndPos(NetOffice.ExcelApi.Shape shp)
        {
            POS pos = new POS();
            switch (getLineType(shp))
            {
                case 1:
                    pos.Row = shp.BottomRightCell.Row;
                    pos.Col = shp.BottomRightCell.Column;
                    break;
                case 2:
                    pos.Row = shp.TopLeftCell.Row;
                    pos.Col = shp.BottomRightCell.Column;
                    break;
                case 3:
                    pos.Row = shp.TopLeftCell.Row;
                    pos.Col = shp.TopLeftCell.Column;
                    break;
                case 4:
                    pos.Row = shp.BottomRightCell.Row;
                    pos.Col = shp.TopLeftCell.Column;
                    break;
            }
            return pos;
        }



        /// <summary>
        /// The array always keeps one unused trailing slot. Each marker row is written into the
        /// last slot, and then the array grows by one. Markers at rows 3 and 10 give [3,10,0].
        /// </summary>
        public long[] getTableRowNumArray(NetOffice.ExcelApi.Worksheet wrkSheet)
        {
            long[] functionReturnValue = null;
            long i = 0;
            int offset = 0;
            long[] tableRowNumArray = new long[1];
            var _with1 = wrkSheet;
            for (i = 1; i <= _with1.UsedRange.Rows.Count; i++)
            {
                offset = 1;
                object cellValue = _with1.Cells[i, 1].Value;
                // The cell value passes through a late-bound Strings member before the text
                // search.
                object cellText = NewLateBinding.LateGet(null, typeof(Strings), StringResources.ResourceLookup.lnfZkZe0Ch(0), new object[] { cellValue }, null, null, null);
                if (Strings.InStr(offset, Conversions.ToString(cellText), "提携率", CompareMethod.Binary) > 0
                )
                {
                    tableRowNumArray[Information.UBound(tableRowNumArray, 1)] = i;
                    tableRowNumArray = (long[])Utils.CopyArray((Array)tableRowNumArray, new long[Information.UBound(tableRowNumArray, 1) + 1 + 1]);
                }
            }
            functionReturnValue = tableRowNumArray;
            return functionReturnValue;
        }

        public POS getColumnNamePOS(POS currPos, long[] tableRowNumArray)
        {
            POS functionReturnValue = new POS();
            // Walks upward from the current row. The first marker row met is the table's title
            // row, and the row below it holds the column names. With markers [3,10,0] and a
            // position at row 12, column 5, the walk hits 10 and returns (11,5).
            for (long j = currPos.Row; j >= 1; j += -1)
            {
                // Stops at UBound minus one so the trailing empty slot is skipped.
                for (long i = 0; i <= Information.UBound(tableRowNumArray, 1) - 1; i++)
                {
                    if (j == tableRowNumArray[(int)i])
                    {
                        functionReturnValue.Row = j + 1;
                        functionReturnValue.Col = currPos.Col;
                        return functionReturnValue;
                    }
                }
            }

            // With no marker at or above the row, the POS comes back unset.
            return functionReturnValue;
        }

        /// <summary>
        /// Finds the index of the marker just above the position's column-name row. Row 12 gives
        /// header 11, marker 10, index 1. When nothing matches, the result is 0, the same as for
        /// the first table.
        /// </summary>
        public int getTableRowNumIdx(POS currPos, long[] tableRowNumArray)
        {
            int functionReturnValue = 0;
            for (long i = 0; i <= Information.UBound(tableRowNumArray, 1) - 1; i++)
            {
                if (this.getColumnNamePOS(currPos, tableRowNumArray).Row - 1 == tableRowNumArray[(int)i])
                {
                    functionReturnValue = (int)i;
                    break;
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// True when any line ends in the same table and column as currPos. Both positions are
        /// reduced to their column-name cell before comparing.
        /// </summary>
        public bool isEndArrowExist(POS currPos, long[] tableRowNumArray, NetOffice.ExcelApi.Worksheet wrkSheet)
        {
            bool isEndArrowExist_Ret = false;
            var tmpEndPos = default(POS);
            POS shpCurrPos;
            POS shpEndPos;

            foreach (var shp in wrkSheet.Shapes)
            {
                if (shp.Type == OfficeApi.Enums.MsoShapeType.msoLine)
                {
                    tmpEndPos = getEndPos(shp);
                    shpCurrPos = this.getColumnNamePOS(currPos, tableRowNumArray);
                    shpEndPos = this.getColumnNamePOS(tmpEndPos, tableRowNumArray);

                    if (this.isSamePOS(shpCurrPos, shpEndPos))
                    {
                        isEndArrowExist_Ret = true;
                        break;
                    }

                }
            }

            return isEndArrowExist_Ret;
        }


        public bool isStartArrowExist(POS currPos, long[] tableRowNumArray, NetOffice.ExcelApi.Worksheet wrkSheet)
        {
            bool isStartArrowExist_Ret = false;

            foreach (var shp in wrkSheet.Shapes)
            {
                // Uses the same table-and-column test as isEndArrowExist, applied to the line's
                // start corner.
                if (shp.Type == OfficeApi.Enums.MsoShapeType.msoLine && this.isSamePOS(getColumnNamePOS(currPos, tableRowNumArray), this.getColumnNamePOS(AccountingsUtil.getStartPos(shp), tableRowNumArray)))
                {
                    isStartArrowExist_Ret = true;
                    break;
                }
            }

            return isStartArrowExist_Ret;
        }

        /// <summary>
        /// Equal only when both Row and Col match.
        /// </summary>
        public bool isSamePOS(POS pos1, POS pos2)
        {
            if (pos1.Row == pos2.Row & pos1.Col == pos2.Col)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
