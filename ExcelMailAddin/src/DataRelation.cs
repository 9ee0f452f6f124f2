/*
 * Value struct pairing start and end grid positions and their cell text with an Excel shape.
 */
using NetOffice.ExcelApi;

namespace ExcelMailAddin
{
	public struct DataRelation
	{
		public POS startPos;

		public POS endPos;

		public int shapeArrowType;

		public Shape shape;

		public int endDataRowIdx;

		public string startCellData;

		public string endCellData;
	}
}
