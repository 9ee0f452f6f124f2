// Stand-in for Excel's host program (Excel is not rebuilt): it does Excel's part for the add-in and no more.
// It opens the workbooks named on its command line, loads ExcelMailAddin.Addin as Excel loads a COM
// add-in, shows the ribbon that GetCustomUI returns and calls the callbacks its XML names, with an
// IRibbonControl carrying the control's id and tag. A user chooses the active workbook and sheet, types
// the selected range and sees the active sheet's used cells. `--register` / `--unregister` call the
// add-in's registration functions as regasm does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ExcelMailAddin;
using Extensibility;
using NetOffice.ExcelApi;
using NetOffice.OfficeApi;
using Excel = NetOffice.ExcelApi;

public class ExcelHost : Form
{
    public readonly Excel.Application App = new Excel.Application();
    public readonly Addin Addin = new Addin();
    public readonly XElement Ribbon;
    private readonly ComboBox books = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
    private readonly ComboBox sheets = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
    private readonly TextBox selection = new TextBox { Width = 120 };
    private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
    private readonly ToolTip tips = new ToolTip();
    private bool refreshing;

    [STAThread]
    public static int Main(string[] args)
    {
        if (args.Length > 0 && (args[0] == "--register" || args[0] == "--unregister"))
        {
            if (args[0] == "--register") Addin.RegisterFunction(typeof(Addin)); else Addin.UnregisterFunction(typeof(Addin));
            return 0;
        }
        System.Windows.Forms.Application.Run(new ExcelHost(args));
        return 0;
    }

    public ExcelHost(IEnumerable<string> workbooks)
    {
        Text = "Excel (stand-in)";
        Size = new Size(1100, 700);
        foreach (string path in workbooks) App.Workbooks.Open(path);
        if (App.Workbooks.Count == 0) App.Workbooks.Add();
        Array custom = new object[0];
        // Passes null as the add-in instance and an empty custom array, whereas Excel passes its
        // COMAddIn object for the add-in.
        Addin.OnConnection(App, ext_ConnectMode.ext_cm_Startup, null, ref custom);
        Addin.OnStartupComplete(ref custom);
        Ribbon = XElement.Parse(Addin.GetCustomUI("Microsoft.Excel.Workbook"));
        FormClosing += delegate
        {
            Addin.OnBeginShutdown(ref custom);
            Addin.OnDisconnection(ext_DisconnectMode.ext_dm_HostShutdown, ref custom);
        };

        FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        // Only button and dynamicMenu elements become controls, all in one flat bar, and tabs,
        // groups and other control kinds are left out. The onLoad callback is never called, so the
        // add-in gets no IRibbonUI and its invalidations change nothing here, unlike in Excel.
        foreach (XElement control in Ribbon.Descendants().Where(e => e.Name.LocalName == "button" || e.Name.LocalName == "dynamicMenu"))
        {
            bar.Controls.Add(Show(control));
        }
        FlowLayoutPanel sheetBar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        sheetBar.Controls.AddRange(new Control[] { books, sheets, new Label { Text = "Selection:", AutoSize = true }, selection });
        books.SelectedIndexChanged += delegate { if (!refreshing) { ((Workbook)books.SelectedItem).Activate(); RefreshSheet(); } };
        sheets.SelectedIndexChanged += delegate { if (!refreshing) { ((Worksheet)sheets.SelectedItem).Activate(); RefreshSheet(); } };
        selection.Leave += delegate { Select(selection.Text); };
        // A dialog of the add-in that closes may have changed the sheet.
        int openForms = 1;
        Timer watch = new Timer { Interval = 500, Enabled = true };
        watch.Tick += delegate
        {
            if (System.Windows.Forms.Application.OpenForms.Count < openForms) RefreshSheet();
            openForms = System.Windows.Forms.Application.OpenForms.Count;
        };
        Controls.Add(grid);
        Controls.Add(sheetBar);
        Controls.Add(bar);
        RefreshSheet();
    }

    private Control Show(XElement control)
    {
        string id = (string)control.Attribute("id");
        Button button = new Button { Text = (string)control.Attribute("label") ?? id, AutoSize = true, Name = id, TextImageRelation = TextImageRelation.ImageBeforeText };
        // The image and screentip are fetched once, when the button is built, whereas Excel
        // fetches them again after the control is invalidated.
        Bitmap image = (string)control.Attribute("getImage") == null ? null : Call((string)control.Attribute("getImage"), control) as Bitmap;
        if (image != null) button.Image = new Bitmap(image, 16, 16);
        if ((string)control.Attribute("getScreentip") != null) tips.SetToolTip(button, Call((string)control.Attribute("getScreentip"), control) as string);
        button.Click += delegate
        {
            if (control.Name.LocalName == "dynamicMenu")
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                // The menu content is fetched anew on each click. Excel calls getContent once and
                // reuses the items until the control is invalidated, unless
                // invalidateContentOnDrop is set.
                Fill(menu.Items, Menu(id));
                menu.Show(button, 0, button.Height);
            }
            else
            {
                Click(id);
            }
        };
        return button;
    }

    private void Fill(ToolStripItemCollection items, XElement menu)
    {
        foreach (XElement item in menu.Elements())
        {
            ToolStripMenuItem entry = new ToolStripMenuItem((string)item.Attribute("label"));
            XElement current = item;
            if (item.Name.LocalName == "menu") Fill(entry.DropDownItems, item);
            else entry.Click += delegate { Call((string)current.Attribute("onAction"), current); RefreshSheet(); };
            items.Add(entry);
        }
    }

    // The items of a dynamic menu, as its getContent callback returns them.
    public XElement Menu(string id)
    {
        XElement control = Find(id);
        string xml = Call((string)control.Attribute("getContent"), control) as string;
        return string.IsNullOrEmpty(xml) ? new XElement("menu") : XElement.Parse(xml);
    }

    public XElement Find(string id)
    {
        return Ribbon.Descendants().First(e => (string)e.Attribute("id") == id);
    }

    // A click on a ribbon button: its onAction callback.
    public void Click(string id)
    {
        XElement control = Find(id);
        Call((string)control.Attribute("onAction"), control);
        RefreshSheet();
    }

    public object Call(string callback, XElement control)
    {
        return typeof(Addin).GetMethod(callback).Invoke(Addin, new object[] { new RibbonControl(control) });
    }

    // What a user selects on the active sheet, such as "A2:A4".
    public void Select(string address)
    {
        Worksheet sheet = (Worksheet)App.ActiveSheet;
        if (sheet != null && address.Trim() != "") App.Selection = Range.Parse(sheet, address);
    }

    public void RefreshSheet()
    {
        refreshing = true;
        try { ShowSheet(); } finally { refreshing = false; }
    }

    private void ShowSheet()
    {
        books.Items.Clear();
        foreach (Workbook book in App.Workbooks) books.Items.Add(book);
        books.DisplayMember = "Name";
        Workbook active = App.ActiveWorkbook;
        if (active == null) return;
        sheets.Items.Clear();
        foreach (Worksheet sheet in active.Worksheets) sheets.Items.Add(sheet);
        sheets.DisplayMember = "Name";
        Worksheet shown = (Worksheet)active.ActiveSheet;
        books.SelectedItem = active;
        sheets.SelectedItem = shown;
        Range used = shown.UsedRange;
        grid.Columns.Clear();
        for (int c = 1; c <= used.LastColumn; c++) grid.Columns.Add("C" + c, ((Range)shown.Cells[1, c]).Address.Split('$')[1]);
        for (int r = 1; r <= used.LastRow; r++)
        {
            int row = grid.Rows.Add();
            grid.Rows[row].HeaderCell.Value = r.ToString();
            for (int c = 1; c <= used.LastColumn; c++) grid.Rows[row].Cells[c - 1].Value = shown.Cells[r, c].Text;
        }
        Text = "Excel (stand-in) - " + active.Name + " [" + shown.Name + "]";
    }

    private class RibbonControl : IRibbonControl
    {
        private readonly XElement control;
        public RibbonControl(XElement control) { this.control = control; }
        public string Id { get { return (string)control.Attribute("id"); } }
        public string Tag { get { return (string)control.Attribute("tag") ?? ""; } }
        /// <summary>
        /// Always null here, whereas in Excel Context gives the window the control was used in.
        /// </summary>
        public object Context { get { return null; } }
    }
}
