// Stand-in for Excel as NetOffice's ExcelApi wraps it (Excel is a host program and is not rebuilt):
// workbooks and sheets held in memory; Workbooks.Open reads a real .xls/.xlsx and SaveAs writes one
// through the NPOI package. Only the members the add-in calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.SS.UserModel;

namespace NetOffice.ExcelApi
{
    public class Application : COMObject
    {
        private Workbooks workbooks;
        public object Selection;
        public object StatusBar;
        public bool Visible;
        public bool DisplayAlerts = true;
        /// <summary>
        /// Fixed at 16.0, whereas Excel reports the version of the installed program.
        /// </summary>
        public string Version = "16.0";

        public Application()
        {
            workbooks = new Workbooks(this);
        }

        // Wraps the Application object that the host hands to the add-in: both see the same workbooks.
        public Application(COMObject parentObject, object comProxy)
        {
            Application host = comProxy as Application;
            workbooks = host != null ? host.workbooks : new Workbooks(this);
        }

        public Workbooks Workbooks { get { return workbooks; } }
        public Workbook ActiveWorkbook { get { return workbooks.Active; } }
        /// <summary>
        /// Returns the active workbook, whereas in Excel ThisWorkbook is the workbook whose code is
        /// running, which need not be the active one.
        /// </summary>
        public Workbook ThisWorkbook { get { return workbooks.Active; } }
        public object ActiveSheet { get { return ActiveWorkbook == null ? null : ActiveWorkbook.ActiveSheet; } }
        /// <summary>
        /// Has no sheet behind it (Worksheet is null), whereas Excel's Application.Rows stands for
        /// the rows of the active sheet.
        /// </summary>
        public Range Rows { get { return new Range(null, 1, 1, 1048576, 16384); } }
        public Range Columns { get { return Rows; } }

        /// <summary>
        /// Only forgets the open workbooks, saving nothing and asking nothing. Excel closes itself
        /// and, with alerts on, asks about unsaved changes.
        /// </summary>
        public void Quit() { workbooks.List.Clear(); }

        public Range Range(Range cell1, Range cell2) { return cell1.Worksheet.Range(cell1, cell2); }

        public Range Union(Range range1, Range range2) { return ExcelApi.Range.Join(range1, range2); }
    }

    public class Workbooks : COMObject, IEnumerable
    {
        internal readonly List<Workbook> List = new List<Workbook>();
        internal Workbook Active;
        private readonly Application application;

        internal Workbooks(Application application) { this.application = application; }

        public int Count { get { return List.Count; } }
        public IEnumerator GetEnumerator() { return new List<Workbook>(List).GetEnumerator(); }

        public Workbook Add()
        {
            Workbook workbook = new Workbook(application, "Book" + (List.Count + 1));
            workbook.Worksheets.Add();
            return Opened(workbook);
        }

        public Workbook Open(string filename, object updateLinks = null, object readOnly = null, object format = null, object password = null)
        {
            string full = Path.GetFullPath(filename);
            Workbook open = List.Find(w => w.FullName == full);
            if (open != null)
            {
                return Opened(open);
            }
            Workbook workbook = new Workbook(application, Path.GetFileName(full));
            workbook.FullName = full;
            using (FileStream stream = File.OpenRead(full))
            {
                IWorkbook book = WorkbookFactory.Create(stream);
                for (int i = 0; i < book.NumberOfSheets; i++)
                {
                    ISheet sheet = book.GetSheetAt(i);
                    Worksheet ws = workbook.Worksheets.AddNamed(sheet.SheetName);
                    foreach (IRow row in sheet)
                    {
                        // Keeps only cell values and hidden rows, with formulas read back as their
                        // cached results. Formats, widths and formulas are dropped, and SaveAs
                        // writes back only what is kept, whereas Excel keeps them all.
                        if (row.ZeroHeight) ws.HiddenRows.Add(row.RowNum + 1);
                        foreach (ICell cell in row)
                        {
                            ws.Values[Key(row.RowNum + 1, cell.ColumnIndex + 1)] = Read(cell, cell.CellType);
                        }
                    }
                }
                workbook.Sheets.ActiveIndex = book.ActiveSheetIndex;
            }
            return Opened(workbook);
        }

        private Workbook Opened(Workbook workbook)
        {
            if (!List.Contains(workbook)) List.Add(workbook);
            Active = workbook;
            return workbook;
        }

        private static object Read(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Formula: return Read(cell, cell.CachedFormulaResultType);
                // Blank and error cells read as null, and date cells as their serial number,
                // whereas Excel gives error values and dates.
                default: return null;
            }
        }

        internal static long Key(int row, int column) { return (long)row << 20 | (uint)column; }
    }

    public class Workbook : COMObject
    {
        public string Name { get; set; }
        public string FullName;
        public readonly Sheets Worksheets;
        public object Password;
        public Application Application { get; private set; }

        internal Workbook(Application application, string name)
        {
            Application = application;
            Name = name;
            FullName = name;
            Worksheets = new Sheets(this);
        }

        public Sheets Sheets { get { return Worksheets; } }
        public string Path { get { return System.IO.Path.GetDirectoryName(FullName); } }
        public object ActiveSheet { get { return Worksheets.Count == 0 ? null : Worksheets[Worksheets.ActiveIndex + 1]; } }

        public void Activate() { Application.Workbooks.Active = this; }

        public void Save() { SaveAs(FullName); }

        /// <summary>
        /// Chooses the format from the extension alone (.xls gives the binary format, anything else
        /// gives .xlsx) and ignores fileFormat and password, both of which Excel honours.
        /// </summary>
        public void SaveAs(object filename, object fileFormat = null, object password = null)
        {
            string file = System.IO.Path.GetFullPath((string)filename);
            IWorkbook book = file.EndsWith(".xls", StringComparison.OrdinalIgnoreCase)
                ? (IWorkbook)new NPOI.HSSF.UserModel.HSSFWorkbook() : new NPOI.XSSF.UserModel.XSSFWorkbook();
            foreach (Worksheet ws in Worksheets)
            {
                ISheet sheet = book.CreateSheet(ws.Name);
                foreach (KeyValuePair<long, object> pair in ws.Values)
                {
                    if (pair.Value == null) continue;
                    int r = (int)(pair.Key >> 20) - 1, c = (int)(pair.Key & 0xFFFFF) - 1;
                    IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
                    ICell cell = row.CreateCell(c);
                    if (pair.Value is bool) cell.SetCellValue((bool)pair.Value);
                    else if (pair.Value is string) cell.SetCellValue((string)pair.Value);
                    else cell.SetCellValue(Convert.ToDouble(pair.Value, CultureInfo.InvariantCulture));
                }
                foreach (int hidden in ws.HiddenRows)
                {
                    (sheet.GetRow(hidden - 1) ?? sheet.CreateRow(hidden - 1)).ZeroHeight = true;
                }
            }
            using (FileStream stream = File.Create(file))
            {
                book.Write(stream);
            }
            FullName = file;
            Name = System.IO.Path.GetFileName(file);
        }

        /// <summary>
        /// Closes without saving, whatever saveChanges says. Excel saves when saveChanges is true
        /// and may ask when it is omitted.
        /// </summary>
        public void Close(object saveChanges = null, object filename = null)
        {
            Application.Workbooks.List.Remove(this);
            if (Application.Workbooks.Active == this)
            {
                Application.Workbooks.Active = Application.Workbooks.List.Count > 0 ? Application.Workbooks.List[0] : null;
            }
        }
    }

    public class Sheets : COMObject, IEnumerable
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();
        internal int ActiveIndex;
        private readonly Workbook workbook;

        internal Sheets(Workbook workbook) { this.workbook = workbook; }

        public int Count { get { return List.Count; } }
        public IEnumerator GetEnumerator() { return new List<Worksheet>(List).GetEnumerator(); }

        // A name the workbook lacks gives null, as the add-in's code tests for.
        public object this[object index]
        {
            get
            {
                // Excel raises an error for an unknown name or for an index outside 1..Count,
                // while here both give null.
                if (index is string) return List.Find(s => string.Equals(s.Name, (string)index, StringComparison.OrdinalIgnoreCase));
                int i = Convert.ToInt32(index);
                return i >= 1 && i <= List.Count ? List[i - 1] : null;
            }
        }

        internal Worksheet AddNamed(string name)
        {
            Worksheet sheet = new Worksheet(workbook, name ?? "Sheet" + (List.Count + 1));
            List.Add(sheet);
            return sheet;
        }

        /// <summary>
        /// Ignores every argument, appends one sheet at the end and makes it active. Excel puts a
        /// new sheet before the active sheet unless before or after says otherwise, and count can
        /// add several.
        /// </summary>
        public Worksheet Add(object before = null, object after = null, object count = null, object type = null)
        {
            Worksheet sheet = AddNamed(null);
            ActiveIndex = List.Count - 1;
            return sheet;
        }

        // Copies every sheet before the given sheet of another workbook.
        public void Copy(object before = null, object after = null)
        {
            foreach (Worksheet sheet in List)
            {
                sheet.Copy(before, after);
            }
        }
    }

    public class Worksheet : COMObject
    {
        private string name;

        // Excel refuses a name that another sheet of the workbook has.
        public string Name
        {
            get { return name; }
            set
            {
                // Only checks, ignoring case, that no other sheet has the name. Excel also refuses
                // an empty name, a name longer than 31 characters and names containing : \ / ? * [
                // or ].
                if (Parent.Sheets.List.Exists(s => s != this && string.Equals(s.Name, value, StringComparison.OrdinalIgnoreCase)))
                {
                    throw new System.Runtime.InteropServices.COMException("The sheet name '" + value + "' is taken by another sheet of this workbook.");
                }
                name = value;
            }
        }
        public bool Visible = true;
        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();
        internal readonly HashSet<int> HiddenRows = new HashSet<int>();
        public readonly Shapes Shapes = new Shapes();

        internal Worksheet(Workbook parent, string name)
        {
            Parent = parent;
            this.name = name;
        }

        public Workbook Parent { get; internal set; }
        public Application Application { get { return Parent.Application; } }
        public int Index { get { return Parent.Sheets.List.IndexOf(this) + 1; } }
        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }
        public Range Rows { get { return Cells; } }
        public Range Columns { get { return Cells; } }

        public Range UsedRange
        {
            get
            {
                // The range always starts at A1, covers at least one cell and skips null or empty
                // values. For a sheet used only from C3 to D4, Excel's UsedRange gives C3:D4,
                // while this gives A1:D4.
                int rows = 1, columns = 1;
                foreach (KeyValuePair<long, object> pair in Values)
                {
                    if (pair.Value == null || "".Equals(pair.Value)) continue;
                    rows = Math.Max(rows, (int)(pair.Key >> 20));
                    columns = Math.Max(columns, (int)(pair.Key & 0xFFFFF));
                }
                return new Range(this, 1, 1, rows, columns);
            }
        }

        // A range from an address ("A1:B2") or between two cells.
        public Range Range(object cell1, object cell2 = null)
        {
            ExcelApi.Range first = cell1 as ExcelApi.Range ?? ExcelApi.Range.Parse(this, (string)cell1);
            ExcelApi.Range last = cell2 == null ? first : cell2 as ExcelApi.Range ?? ExcelApi.Range.Parse(this, (string)cell2);
            return new ExcelApi.Range(this, Math.Min(first.Row, last.Row), Math.Min(first.Column, last.Column), Math.Max(first.LastRow, last.LastRow), Math.Max(first.LastColumn, last.LastColumn));
        }

        public void Select(object replace = null) { Activate(); }

        public void Activate()
        {
            Parent.Activate();
            Parent.Sheets.ActiveIndex = Index - 1;
        }

        // With no place given, Excel copies the sheet into a new workbook.
        public void Copy(object before = null, object after = null)
        {
            Worksheet target = (before ?? after) as Worksheet;
            Workbook book = target != null ? target.Parent : Application.Workbooks.Add();
            if (target == null) book.Sheets.List.Clear();
            // The copy keeps the sheet's name even when the target workbook already has a sheet of
            // that name, because the constructor skips the Name check. Excel renames such a copy,
            // for example to Sheet1 (2).
            Worksheet copy = new Worksheet(book, Name);
            foreach (KeyValuePair<long, object> pair in Values) copy.Values[pair.Key] = pair.Value;
            copy.HiddenRows.UnionWith(HiddenRows);
            int at = target == null ? book.Sheets.List.Count : book.Sheets.List.IndexOf(target) + (before != null ? 0 : 1);
            book.Sheets.List.Insert(at, copy);
            book.Sheets.ActiveIndex = at;
        }
    }

    // A rectangle of cells, or several (Areas) as a selection holds them.
    public class Range : COMObject, IEnumerable<Range>
    {
        public readonly Worksheet Worksheet;
        public readonly int Row, Column, LastRow, LastColumn;
        private readonly List<Range> areas;
        private readonly bool byRows;

        public Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn, bool byRows = false)
        {
            Worksheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
            this.byRows = byRows;
            areas = new List<Range> { this };
        }

        private Range(List<Range> areas) : this(areas[0].Worksheet, areas[0].Row, areas[0].Column, areas[0].LastRow, areas[0].LastColumn)
        {
            this.areas = areas;
        }

        // "A7:B9,D2" on a sheet, as a user types a selection.
        public static Range Parse(Worksheet sheet, string address)
        {
            List<Range> list = new List<Range>();
            foreach (string part in address.Replace("$", "").Split(','))
            {
                string[] ends = part.Trim().Split(':');
                int[] a = Cell(ends[0]), b = Cell(ends[ends.Length - 1]);
                list.Add(new Range(sheet, Math.Min(a[0], b[0]), Math.Min(a[1], b[1]), Math.Max(a[0], b[0]), Math.Max(a[1], b[1])));
            }
            return list.Count == 1 ? list[0] : new Range(list);
        }

        private static int[] Cell(string text)
        {
            int i = 0, column = 0;
            text = text.ToUpperInvariant();
            while (i < text.Length && char.IsLetter(text[i])) column = column * 26 + text[i++] - 'A' + 1;
            return new[] { i < text.Length ? int.Parse(text.Substring(i)) : 1, column == 0 ? 1 : column };
        }

        public Application Application { get { return Worksheet.Application; } }
        public Range this[object row, object column = null]
        {
            get
            {
                if (column == null)
                {
                    int i = Convert.ToInt32(row) - 1;
                    return byRows ? new Range(Worksheet, Row + i, Column, Row + i, LastColumn) : this[i / Width + 1, i % Width + 1];
                }
                int c = column is string ? Cell((string)column + "1")[1] : Convert.ToInt32(column);
                return new Range(Worksheet, Row + Convert.ToInt32(row) - 1, Column + c - 1, Row + Convert.ToInt32(row) - 1, Column + c - 1);
            }
        }

        private int Width { get { return LastColumn - Column + 1; } }
        public Range Cells { get { return this; } }
        public Range Rows { get { return areas.Count > 1 ? this : new Range(Worksheet, Row, Column, LastRow, LastColumn, true); } }
        public Range Columns { get { return new Range(Worksheet, Row, Column, LastRow, LastColumn); } }
        public Areas Areas { get { return new Areas(areas); } }
        public long CountLarge { get { return Count; } }
        /// <summary>
        /// Describes only the first area, whereas Excel lists every area, separated by commas.
        /// </summary>
        public string Address { get { return "$" + Letter(Column) + "$" + Row + (Count > 1 ? ":$" + Letter(LastColumn) + "$" + LastRow : ""); } }

        public int Count
        {
            get
            {
                long n = 0;
                foreach (Range a in areas) n += a.byRows ? a.LastRow - a.Row + 1 : (long)(a.LastRow - a.Row + 1) * (a.LastColumn - a.Column + 1);
                return (int)Math.Min(n, int.MaxValue);
            }
        }

        public object Value
        {
            // The getter gives only the top-left cell's value, whereas Excel returns a
            // two-dimensional array for several cells. The setter gives every cell the same value,
            // whereas Excel also spreads an array across the cells.
            get { object v; return Worksheet.Values.TryGetValue(Workbooks.Key(Row, Column), out v) ? v : null; }
            set
            {
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        Worksheet.Values[Workbooks.Key(r, c)] = value is string && (string)value == "" ? null : value;
            }
        }

        public object Text
        {
            get
            {
                object v = Value;
                // Numbers use invariant formatting with no number format, so 0.5 always shows as
                // 0.5. Excel gives the displayed text, which depends on the number format and the
                // column width.
                return v == null ? "" : v is double ? ((double)v).ToString(CultureInfo.InvariantCulture) : v is bool ? ((bool)v ? "TRUE" : "FALSE") : v.ToString();
            }
        }

        public object Hidden
        {
            // Reads only the range's first row, and only rows can be hidden. Excel gives null when
            // hidden and shown rows are mixed, and it can also hide columns.
            get { return Worksheet.HiddenRows.Contains(Row); }
            set
            {
                for (int r = Row; r <= LastRow; r++)
                    if ((bool)value) Worksheet.HiddenRows.Add(r); else Worksheet.HiddenRows.Remove(r);
            }
        }

        public void Select()
        {
            Worksheet.Activate();
            Worksheet.Application.Selection = this;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        internal static Range Join(Range a, Range b)
        {
            List<Range> list = new List<Range>(a.areas);
            list.AddRange(b.areas);
            return new Range(list);
        }

        public void ClearContents() { Value = null; }

        /// <summary>
        /// Does nothing, whereas Excel removes the cells' formatting.
        /// </summary>
        public void ClearFormats() { }

        // The first cell whose text is the one sought, or null.
        public Range Find(object what)
        {
            // Checks the top-left cell first and compares whole texts. By default Excel starts
            // after the top-left cell and reaches it last, and whether it matches whole or part of
            // a text follows LookAt, which Excel keeps from the last search.
            foreach (Range cell in this) if (Equals(cell.Text, what)) return cell;
            return null;
        }

        public Resizer Resize { get { return new Resizer(this); } }

        public class Resizer
        {
            private readonly Range range;
            internal Resizer(Range range) { this.range = range; }
            public Range this[object rows, object columns]
            {
                get { return new Range(range.Worksheet, range.Row, range.Column, range.Row + Convert.ToInt32(rows) - 1, range.Column + Convert.ToInt32(columns) - 1); }
            }
        }

        // Outline groups: the rows that a group folds are hidden while its detail is not shown.
        public void Group() { }

        /// <summary>
        /// Group does nothing here, whereas Excel adds an outline level. ShowDetail hides or shows
        /// the range's own rows, whereas Excel acts on the detail rows of the group whose summary
        /// the range is.
        /// </summary>
        public object ShowDetail
        {
            get { return !(bool)Hidden; }
            set { Hidden = !Convert.ToBoolean(value); }
        }

        public IEnumerator<Range> GetEnumerator()
        {
            List<Range> cells = new List<Range>();
            foreach (Range a in areas)
            {
                if (a.byRows) { for (int r = a.Row; r <= a.LastRow; r++) cells.Add(new Range(a.Worksheet, r, a.Column, r, a.LastColumn)); continue; }
                for (int r = a.Row; r <= a.LastRow; r++)
                    for (int c = a.Column; c <= a.LastColumn; c++)
                        cells.Add(new Range(a.Worksheet, r, c, r, c));
            }
            return cells.GetEnumerator();
        }

        private static string Letter(int n)
        {
            string s = "";
            for (; n > 0; n = (n - 1) / 26) s = (char)('A' + (n - 1) % 26) + s;
            return s;
        }
    }

    public class Areas : COMObject, IEnumerable<Range>
    {
        private readonly List<Range> list;
        internal Areas(List<Range> list) { this.list = list; }
        public IEnumerator<Range> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    // A sheet of the stand-in holds no drawing shapes.
    public class Shapes : COMObject, IEnumerable<Shape>
    {
        /// <summary>
        /// Always empty, whereas Excel lists the sheet's drawings, charts and pictures.
        /// </summary>
        public int Count { get { return 0; } }
        public IEnumerator<Shape> GetEnumerator() { return new List<Shape>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Shape : COMObject
    {
        public OfficeApi.Enums.MsoShapeType Type;
        public OfficeApi.Enums.MsoTriState VerticalFlip, HorizontalFlip;
        public readonly LineFormat Line = new LineFormat();
        public Range TopLeftCell, BottomRightCell;
    }

    public class LineFormat : COMObject
    {
        public OfficeApi.Enums.MsoArrowheadStyle BeginArrowheadStyle, EndArrowheadStyle;
    }
}

namespace NetOffice.ExcelApi.Enums
{
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlOpenXMLWorkbook = 51, xlExcel8 = 56 }
}
