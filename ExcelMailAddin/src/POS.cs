/*
 * Plain row and column pair; the row is a long, the column an int.
 */
namespace ExcelMailAddin
{
	public struct POS
	{
		public long Row;

		public int Col;
	}
}
