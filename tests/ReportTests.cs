/*
 * Checks the HTML that BunifuReports builds: strings appended or placed over a placeholder, breaks
 * and lists, tables from grids, data tables and views, base64 PNG images, clearing, PDF output,
 * and the formatting helpers. Each test builds a report, reads GetHTML and searches the text. Cell
 * narrows a search to the opening tag of the table cell that holds a value, so colour and
 * alignment can be checked cell by cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Bunifu.Reports;
using Xunit;

public class ReportTests
{
    public ReportTests()
    {
        // xUnit makes a new instance for each test, so each test starts in the invariant culture
        // that the expected number formats assume.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    }

    // The opening <td ...> tag of the cell that shows the value.
    private static string Cell(string html, string value)
    {
        // Cell text ends with a closing span, so this matches a value as the whole text of a span.
        int at = html.IndexOf(">" + value + "</span", StringComparison.Ordinal);
        Assert.True(at >= 0, value + " is not in a cell");
        // Searching backwards from the value finds the nearest preceding cell tag, which ends at
        // the next '>'.
        int start = html.LastIndexOf("<td", at, StringComparison.Ordinal);
        return html.Substring(start, html.IndexOf('>', start) - start + 1);
    }

    [Fact]
    public void Strings_go_at_the_end_or_in_place_of_their_target()
    {
        BunifuReports report = new BunifuReports();
        report.AddString("<p>Date: [DATE]</p>");
        report.AddString("<div&nbsp;id=x>a</div>");
        // With a target, the string replaces that placeholder in content already added instead of
        // being appended.
        report.AddString("2026-12-14", "[DATE]");
        string html = report.GetHTML();
        Assert.StartsWith("<html>", html);
        // &nbsp; in an added string comes out as a plain space.
        Assert.Contains("<p>Date: 2026-12-14</p><div id=x>a</div>", html);
        Assert.EndsWith("</html>", html.TrimEnd());
    }

    [Fact]
    public void Breaks_rules_page_breaks_and_lists()
    {
        BunifuReports report = new BunifuReports();
        report.AddLineBreak();
        report.NewLine(2);
        report.AddHorizontalRule("size=2");
        report.NewPage();
        report.AddList(new object[] { "a", 1 });
        report.AddList(new object[] { "b" }, BunifuReports.ListType.Ordered, "type=i");
        // One break, then two from NewLine(2). The attribute text goes inside each opening tag,
        // and list items are written with ToString.
        Assert.Contains("<br/><br/><br/><hr size=2/><p style='page-break-before: always'><ul  ><li>a</li><li>1</li></ul><ol type=i ><li>b</li></ol>", report.GetHTML());
    }

    [Fact]
    public void A_grid_becomes_a_table_of_its_visible_cells_in_the_report_colours()
    {
        DataGridView grid = new DataGridView { AllowUserToAddRows = false };
        grid.Columns.Add("Name", "Product name");
        grid.Columns.Add("Price", "Price");
        grid.Columns.Add("Code", "Code");
        grid.Columns["Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        grid.Columns["Code"].Visible = false;
        grid.Rows.Add("Apples", "1250000", "A-1");
        grid.Rows.Add("Pears", "<b>980</b>", "P-2");
        grid.Rows.Add("Hidden", "1", "H-3");
        grid.Rows.Add("Total", "n/a", "T-4");
        grid.Rows.Add("Plums", "7", "P-5");
        grid.Rows.Add("Dates", "14/12/2026", "D-6");
        grid.Rows[2].Visible = false;
        grid.Rows[3].Tag = "header";
        grid.Rows[4].Tag = "ROW1";

        BunifuReports report = new BunifuReports { HeaderBackgroundColor = Color.FromArgb(1, 2, 3) };
        report.AddDatagridView(grid);
        string html = report.GetHTML();

        // Header text is upper-cased with spaces written as &nbsp;, on HeaderBackgroundColor
        // written as hex.
        Assert.Contains("bgcolor=\"#010203\"", Cell(html, "PRODUCT&nbsp;NAME"));
        Assert.Contains("font-weight:normal'>PRICE<", html);
        int firstHeader = html.IndexOf("PRODUCT&nbsp;NAME", StringComparison.Ordinal);
        // There is no row end between the first two headers, so all header cells share one row.
        Assert.DoesNotContain("</tr>", html.Substring(firstHeader, html.IndexOf(">PRICE<", StringComparison.Ordinal) - firstHeader));
        // The hidden column's header and cells are left out, as is the hidden row.
        Assert.DoesNotContain("CODE", html);
        Assert.DoesNotContain("A&#8209;1", html);
        Assert.DoesNotContain("Hidden", html);
        // Visible rows alternate white and grey, Apples then Pears. Plums, tagged ROW1, is grey,
        // and the header-tagged Total row takes the header colour and bold text.
        Assert.Contains("bgcolor=\"#FFFFFF\"", Cell(html, "Apples"));
        Assert.Contains("bgcolor=\"#E5E5E5\"", Cell(html, "Pears"));
        // Cells in the right-aligned column get align=right. The number is grouped to 1,250,000,
        // the bold markup given around 980 is not kept, and a non-number stays as written.
        Assert.Contains("valign=top align=right", Cell(html, "1,250,000"));
        Assert.Contains("align=right", Cell(html, "980"));
        Assert.DoesNotContain("align=right", Cell(html, "Apples"));
        Assert.Contains("bgcolor=\"#010203\"", Cell(html, "Total"));
        Assert.Contains("<b><span style='mso-bidi-font-weight:normal'>n/a</span>", html);
        Assert.Contains("bgcolor=\"#E5E5E5\"", Cell(html, "Plums"));
        Assert.Contains("align=right", Cell(html, "14/12/2026"));
    }

    [Fact]
    public void A_table_or_a_view_becomes_a_table_of_all_its_rows()
    {
        DataTable table = new DataTable();
        table.Columns.Add("Product_name");
        table.Columns.Add("Stock", typeof(int));
        table.Rows.Add("Red apples", 12);
        table.Rows.Add("Pears-2", 7);

        BunifuReports report = new BunifuReports();
        report.AddString("[T]");
        report.AddDataTable(table, "border=0", "[T]");
        string html = report.GetHTML();
        // The attribute text comes before the table class, and the table replaces the [T]
        // placeholder.
        Assert.Contains("<table border=0 class=MsoTable15Grid5DarkAccent1", html);
        // Underscores in a column name show as spaces.
        Assert.Contains("PRODUCT&nbsp;NAME", html);
        Assert.Contains("bgcolor=\"#FFFFFF\"", Cell(html, "Red&nbsp;apples"));
        Assert.Contains("bgcolor=\"#E5E5E5\"", Cell(html, "Pears&#8209;2"));
        Assert.DoesNotContain("[T]", html);

        report.Clear();
        // A view adds only the rows that pass its RowFilter: the pears with 7 in stock, not the
        // apples with 12.
        report.AddDataView(new DataView(table) { RowFilter = "Stock < 10" });
        html = report.GetHTML();
        Assert.Contains(">7</span", html);
        Assert.DoesNotContain("apples", html);
    }

    [Fact]
    public void Images_and_controls_go_in_as_base64_png()
    {
        BunifuReports report = new BunifuReports();
        Bitmap image = new Bitmap(3, 2);
        image.SetPixel(1, 1, Color.Red);
        report.AddImage(image, "width=30");
        report.AddImage(new byte[] { 1, 2, 3 });
        report.AddControl(new Label { Text = "x", Size = new Size(20, 10) });
        string html = report.GetHTML();

        // Each source runs from the base64 prefix to the closing quote of its attribute.
        List<string> sources = html.Split(new[] { "data:image/png;base64, " }, StringSplitOptions.None).Skip(1)
            .Select(s => s.Substring(0, s.IndexOf('"'))).ToList();
        Assert.Equal(3, sources.Count);
        Assert.Contains("\" width=30 />", html);
        byte[] png = Convert.FromBase64String(sources[0]);
        // These are the PNG signature bytes. PNG is lossless, so the red pixel survives decoding.
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4));
        using (Bitmap back = new Bitmap(new MemoryStream(png)))
            Assert.Equal(Color.Red.ToArgb(), back.GetPixel(1, 1).ToArgb());
        // A byte array is base64-encoded as given.
        Assert.Equal("AQID", sources[1]);
        using (Image control = Image.FromStream(new MemoryStream(Convert.FromBase64String(sources[2]))))
            Assert.Equal(new Size(20, 10), control.Size);
    }

    [Fact]
    public void Clear_starts_a_new_report()
    {
        BunifuReports report = new BunifuReports { HeaderBackgroundColor = Color.Black };
        string empty = report.GetHTML();
        report.AddString("<p>old</p>");
        report.AddDataTable(new DataTable { Columns = { "A" } });
        report.Clear();
        // Clear returns the report to the state of a new one, and a colour set afterwards applies
        // to the next table.
        Assert.Equal(empty, report.GetHTML());
        report.HeaderBackgroundColor = Color.White;
        report.AddDataTable(new DataTable { Columns = { "A" } });
        Assert.Contains("bgcolor=\"#FFFFFF\"", Cell(report.GetHTML(), "A"));
    }

    [Fact]
    public void SavePDF_writes_a_pdf_and_the_preview_opens_it_in_the_viewer()
    {
        string folder = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        string before = Environment.CurrentDirectory;
        // SavePDF and the preview write relative paths, so the test works in a temporary folder
        // and restores the current directory in finally.
        Environment.CurrentDirectory = folder;
        try
        {
            BunifuReports report = new BunifuReports();
            report.AddString("<p>Stock report</p>");
            report.SavePDF("report.pdf");
            Assert.StartsWith("%PDF", File.ReadAllText("report.pdf").Substring(0, 8));

            // The preview unpacks a viewer and its settings into a Bunifu-Reports folder under the
            // current directory, and writes tmp.pdf there.
            report.ShowPDFPreviewDialog();
            Assert.True(File.Exists(Path.Combine("Bunifu-Reports", "SumatraPDF.exe")));
            Assert.True(File.Exists(Path.Combine("Bunifu-Reports", "SumatraPDF-64.exe")));
            Assert.True(File.Exists(Path.Combine("Bunifu-Reports", "SumatraPDF-settings.txt")));
            Assert.StartsWith("%PDF", File.ReadAllText("tmp.pdf").Substring(0, 8));
        }
        finally
        {
            Environment.CurrentDirectory = before;
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void Numbers_are_formatted_with_group_separators_and_no_decimals()
    {
        // Rounds to no decimals with comma groups, so 1,234.6 gives 1,235. Text with a space isn't
        // parsed; its space just becomes &nbsp;.
        Assert.Equal("1,250,000", BunifuReports.Format2("1250000"));
        Assert.Equal("1,235", BunifuReports.Format2("1,234.6"));
        Assert.Equal("1&nbsp;000", BunifuReports.Format2("1 000"));
        Assert.Equal("<div style='float:right'>1,250</div>", BunifuReports.FormatAlign("1250"));
        Assert.Equal("abc", BunifuReports.FormatAlign("abc"));
        Assert.Equal("-1,235", BunifuReports.Format(-1234.6));
        // Two upper-case hex digits for each of red, green and blue.
        Assert.Equal("#0A0B0C", new BunifuReports().ColorToHex(Color.FromArgb(10, 11, 12)));
    }

    /// <summary>
    /// Each property is a case for the object writer. Zero and Empty hold 0 and an empty string,
    /// which the output leaves out.
    /// </summary>
    private class Options
    {
        public int Width { get; set; } = 3;
        public int Zero { get; set; }
        public string Label { get; set; } = "x\"y";
        public string Empty { get; set; } = "";
        public bool Show { get; set; } = true;
        public List<double> Values { get; set; } = new List<double> { 1, 2.5 };
        public List<Color> Colors { get; set; } = new List<Color> { Color.Red };
        public string[] Names { get; set; } = { "a", "b" };
        public HorizontalAlignment Align { get; set; } = HorizontalAlignment.Center;
        public Color Back { get; set; } = Color.FromArgb(128, 1, 2, 3);
    }

    [Fact]
    public void JsSify_writes_values_and_objects_as_javascript()
    {
        // French culture uses a decimal comma, yet 1.5 stays 1.5, so the output doesn't depend on
        // culture.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
        Assert.Equal("", Common.JsSify(null));
        Assert.Equal("1.5", Common.JsSify(1.5));
        Assert.Equal("true", Common.JsSify(true));
        Assert.Equal("\"a\"", Common.JsSify("a"));
        Assert.Equal("\"say \\\"hi\\\"\\n\"", Common.JsSify("say \"hi\"\n"));
        Assert.Equal("3", Common.JsSify(3));
        // Alpha is written as a fraction with one decimal: 128 gives 0.5, and 255 gives 1.0.
        Assert.Equal("\"rgba(1,2,3,0.5)\"", Common.JsSify(Color.FromArgb(128, 1, 2, 3)));
        Assert.Equal("\n  \"a\", \"b\"", Common.JsSify(new[] { "a", "b" }));
        Assert.Equal("\n { 'x':1.5,'y': 2  }", Common.JsSify(new PointF(1.5f, 2)));
        // Property names start lower-case, and zero or empty values are skipped. Arrays and number
        // lists inside an object are bracketed, a colour list becomes one rgba string, and an enum
        // becomes its lower-case name.
        Assert.Equal("{\n  \"width\": 3,\n  \"label\": \"x\\\"y\",\n  \"show\": true,\n  \"values\": [1, 2.5],"
            + "\n  \"colors\":\"rgba(255,0,0,1.0)\",\n  \"names\": [\"a\", \"b\"],\n  \"align\": \"center\","
            + "\n  \"back\": \"rgba(1,2,3,0.5)\"\n}", Common.JsSify(new Options()));
    }
}
