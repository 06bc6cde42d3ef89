// Example for the report component: builds a small report, writes report.html and report.pdf,
// then opens the PDF in the viewer.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Bunifu.Reports;

static class Program
{
    [STAThread]
    static void Main()
    {
        BunifuReports report = new BunifuReports();
        // [DATE] is a plain marker in this HTML. The later AddString call passes the real date
        // with the same marker as its second argument.
        report.AddString("<h1>Stock report</h1><p>Printed on [DATE]</p>");
        report.AddList(new object[] { "Apples", "Pears", "Plums" });
        report.AddHorizontalRule();

        DataTable table = new DataTable();
        table.Columns.Add("Product");
        table.Columns.Add("Stock", typeof(int));
        table.Rows.Add("Apples", 12);
        table.Rows.Add("Pears", 7);
        report.AddDataTable(table);
        report.AddLineBreak();

        // Turning off AllowUserToAddRows keeps the grid's blank new-row entry out of Rows.
        DataGridView grid = new DataGridView { AllowUserToAddRows = false };
        grid.Columns.Add("Product", "Product");
        grid.Columns.Add("Price", "Price");
        grid.Columns.Add("Code", "Code");
        // The grid is never shown, so its right-aligned Price and hidden Code column reach the
        // report only through what AddDatagridView reads from the grid.
        grid.Columns["Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        grid.Columns["Code"].Visible = false;
        grid.Rows.Add("Apples", "1250000", "A-1");
        grid.Rows.Add("Pears", "980", "P-2");
        report.AddDatagridView(grid);

        Bitmap image = new Bitmap(60, 20);
        using (Graphics g = Graphics.FromImage(image))
            g.Clear(Color.SteelBlue);
        report.AddImage(image);
        report.NewPage();
        report.AddString("<p>Second page</p>");
        report.AddString(DateTime.Now.ToString("yyyy-MM-dd"), "[DATE]");

        // Both files are written to the working directory under relative names. The two full paths
        // printed next show where they went.
        File.WriteAllText("report.html", report.GetHTML());
        report.SavePDF("report.pdf");
        Console.WriteLine(Path.GetFullPath("report.html"));
        Console.WriteLine(Path.GetFullPath("report.pdf"));
        report.ShowPDFPreviewDialog();
    }
}
