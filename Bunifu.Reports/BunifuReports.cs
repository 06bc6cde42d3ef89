/*
 * Builds an HTML report in memory and then saves it as a PDF, opens it in a bundled PDF viewer, or
 * previews, prints, sets up or saves it through a hidden WebBrowser. The Add methods either append
 * HTML to the shared print buffer or swap it in for every occurrence of a Target marker. The
 * buffer starts from the print resource template, and the footer is joined on only at output time,
 * so content can still be added after an export. Tables are built by filling colour placeholders
 * in the row and header templates, and then filling each cell's [name] placeholder with its
 * escaped value. Building an instance outside the designer first extracts the viewer executables
 * into a working folder.
 */
using Bunifu.Reports.Properties;
using OpenHtmlToPdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace Bunifu.Reports
{
    [Category("Bunifu.Reports")]
    public class BunifuReports : System.ComponentModel.Component
    {
        /// <summary>
        /// When true, table rendering calls Application.DoEvents once per cell, so the UI keeps
        /// handling messages while a large table is built.
        /// </summary>
        public bool Doevents = false;
        System.ComponentModel.IContainer components;

        public Color HeaderGridColor { get; set; } = Color.FromArgb(56, 61, 65);
        public Color HeaderBackgroundColor { get; set; } = Color.FromArgb(170, 183, 197);
        public Color HeaderFontColor { get; set; } = Color.FromArgb(0, 0, 46);
        public Color RowDefaultGridColor { get; set; } = Color.FromArgb(56, 61, 65);
        public Color RowDefaultBackgroudColor { get; set; } = Color.FromArgb(255, 255, 255);
        public Color RowDefaultFontColor { get; set; } = Color.FromArgb(0, 0, 46);
        public Color AlternativeRowGridColor { get; set; } = Color.FromArgb(56, 61, 65);
        public Color AlternativeRowBackgroundColor { get; set; } = Color.FromArgb(229, 229, 229);


        /// <summary>
        /// Index 0 holds the default row template and index 1 the alternate one. Each table call
        /// rebuilds them from the current colour properties, so a colour change applies to the next
        /// table added.
        /// </summary>
        string[] rows = new string[2];
        /// <summary>
        /// Right-aligned copies of the row templates, used for columns whose default alignment is
        /// MiddleRight.
        /// </summary>
        string[] rowsRA = new string[2];
        /// <summary>
        /// The report body built so far. The footer is never stored here; GetHTML and
        /// doPrintOperation append it to a copy of the text.
        /// </summary>
        System.Text.StringBuilder print = new System.Text.StringBuilder(Resources.print);
        string loopdata = Resources.loop;
        string header = Resources.header;
        string footer = Resources.Footer;
        /// <summary>
        /// Stays empty until a table has been rendered, because only the table methods fill it.
        /// </summary>
        string headerRA = "";

        /// <summary>
        /// Inside the designer this returns early, so no files are extracted, components stays null
        /// and Dispose skips it.
        /// </summary>
        public BunifuReports()
        {
            if (IsInDesignMode())
            {
                return;
            }

            InitializeComponent();
        }
        /// <summary>
        /// Draws the control at its current size into a bitmap and embeds it as a base64 image. The
        /// bitmap is disposed afterwards, which is fine because AddImage has already encoded it. A
        /// zero width or height makes the Bitmap constructor throw.
        /// </summary>
        public void AddControl(Control control, string props = "", string Target = null)
        {
            using (Bitmap b = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
                AddImage(b, props, Target);
            }
        }
        #region Creation
        /// <summary>
        /// Adding itself to the container means the container disposes this component along with
        /// its own.
        /// </summary>
        public BunifuReports(System.ComponentModel.IContainer container)
        {
            if (IsInDesignMode())
            {
                return;
            }
            container.Add(this);

            InitializeComponent();
        }
        /// <summary>
        /// Treats the process as design time when its executable path contains "devenv.exe" in any
        /// letter case. This is the same test as Common.IsInDesignMode.
        /// </summary>
        public static bool IsInDesignMode()
        {
            if (Application.ExecutablePath.IndexOf("devenv.exe", StringComparison.OrdinalIgnoreCase) > -1)
                return true;
            return false;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Only the presence of the 32-bit viewer is checked. If it exists, the other two files are
        /// not extracted again, even when they are absent.
        /// </summary>
        void InitializeComponent()
        {
            if (!Common.IsInDesignMode())
            {
                DirectoryInfo directory = new DirectoryInfo(GetTempPath());

                if (!File.Exists(Path.Combine(directory.FullName, "SumatraPDF.exe")))
                {
                    Common.ExtractResourceFile("SumatraPDF.exe", Path.Combine(directory.FullName, "SumatraPDF.exe"));
                    Common.ExtractResourceFile("SumatraPDF-64.exe", Path.Combine(directory.FullName, "SumatraPDF-64.exe"));
                    Common.ExtractResourceFile("SumatraPDF-settings.txt", Path.Combine(directory.FullName, "SumatraPDF-settings.txt"));
                }
            }
            components = new System.ComponentModel.Container();

        }
        #endregion
        #region Clear
        /// <summary>
        /// Resets the body and the templates to their resource defaults. Colours, Doevents and
        /// footer keep their values.
        /// </summary>
        public void Clear()
        {
            print = new StringBuilder(Resources.print);
            loopdata = Resources.loop;
            header = Resources.header;
            headerRA = "";
        }
        #endregion
        #region utilities 
        /// <summary>
        /// Alpha is dropped. For example, (170,183,197) becomes "#AAB7C5".
        /// </summary>
        public string ColorToHex(Color c)
        {
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }
        /// <summary>
        /// The folder is resolved against Environment.CurrentDirectory and not the executable's
        /// folder, so changing the working directory moves it. It is created the first time it is
        /// needed.
        /// </summary>
        internal static string GetTempPath()
        {
            string path = System.IO.Path.Combine(Environment.CurrentDirectory, "Bunifu-Reports");
            DirectoryInfo directory = new DirectoryInfo(path);
            if (!directory.Exists)
                directory.Create();
            return directory.FullName;
        }

        /// <summary>
        /// Picks the stripe template from the row index's parity: row 0 gets 0 and row 3 gets 1. In
        /// a DataGridView, hidden rows still count toward the index.
        /// </summary>
        public int GetROw(int value)
        {
            return value % 2;
        }
        #endregion

        #region HTML EDIT


        /// <summary>
        /// Inserts an element whose CSS forces the content that follows onto a new printed page.
        /// </summary>
        public void NewPage()
        {
            AddString("<p style='page-break-before: always'>");
        }

        #endregion

        #region ADD DATA

        /// <summary>
        /// With no Target the table is appended. Otherwise StringBuilder.Replace swaps every
        /// occurrence of Target, and if Target is absent nothing changes. The div fix-up undoes
        /// cell escaping: "&lt;div style=…&gt;" from FormatAlign becomes
        /// "&lt;div&amp;nbsp;style=…&gt;" after spaces turn into &amp;nbsp;, and this turns it back
        /// into a real tag.
        /// </summary>
        public void AddDatagridView(DataGridView data, string tableProps = "width='100%' border=1 cellspacing=0 cellpadding=0",string Target=null)
        {
            if (Target==null) {
                print = print.Append(GetDatagridViewHTML(data, tableProps).Replace("div&nbsp;", "div "));
            }
            else
            {
                print = print.Replace(Target, GetDatagridViewHTML(data, tableProps).Replace("div&nbsp;", "div "));
            }
        }
        public void AddLineBreak()
        {
            AddString("<br/>");
        }
        public void AddHorizontalRule(string props="")
        {
            AddString("<hr "+props+"/>");
        }
        public void AddDataTable(DataTable data, string tableProps = "width='100%' border=1 cellspacing=0 cellpadding=0",string Target=null)
        {
            if (Target == null)
            {
                print = print.Append(GetDatatableHTML(data, tableProps).Replace("div&nbsp;", "div "));
            }
            else
            {
                print = print.Replace(Target, GetDatatableHTML(data, tableProps).Replace("div&nbsp;", "div "));
            }
        }
        /// <summary>
        /// ToTable copies the view's current filtered and sorted rows into a new DataTable before
        /// rendering.
        /// </summary>
        public void AddDataView(DataView data, string tableProps = "width='100%' border=1 cellspacing=0 cellpadding=0", string Target = null)
        {
            if (Target == null)
            {
                print = print.Append(GetDatatableHTML(data.ToTable(), tableProps).Replace("div&nbsp;", "div "));
            }
            else
            {
                print = print.Replace(Target, GetDatatableHTML(data.ToTable(), tableProps).Replace("div&nbsp;", "div "));
            }
        }

        /// <summary>
        /// Rebuilds all six templates from the current colours, then emits a header cell for each
        /// visible column. Header text is upper-cased, underscores and spaces become &amp;nbsp;,
        /// and hyphens become non-breaking hyphens; for example, "Unit price" becomes
        /// "UNIT&amp;nbsp;PRICE". The "&amp;NBSP;" step restores any literal &amp;nbsp; that
        /// ToUpper changed.
        /// </summary>
        public string GetDatagridViewHTML(DataGridView data, string tableProps = "")
        {
            rows[0] = loopdata.Replace("[GRID]", ColorToHex(RowDefaultGridColor)).Replace("[BG]", ColorToHex(RowDefaultBackgroudColor)).Replace("[FONT]", ColorToHex(RowDefaultFontColor));
            rows[1] = loopdata.Replace("[GRID]", ColorToHex(AlternativeRowGridColor)).Replace("[BG]", ColorToHex(AlternativeRowBackgroundColor)).Replace("[FONT]", ColorToHex(RowDefaultFontColor));
            rowsRA[0] = loopdata.Replace("[GRID]", ColorToHex(RowDefaultGridColor)).Replace("[BG]", ColorToHex(RowDefaultBackgroudColor)).Replace("[FONT]", ColorToHex(RowDefaultFontColor)).Replace("valign=top", "valign=top align=right");
            rowsRA[1] = loopdata.Replace("[GRID]", ColorToHex(AlternativeRowGridColor)).Replace("[BG]", ColorToHex(AlternativeRowBackgroundColor)).Replace("[FONT]", ColorToHex(RowDefaultFontColor)).Replace("valign=top", "valign=top align=right");
            header = Resources.header.Replace("[GRID]", ColorToHex(HeaderGridColor)).Replace("[BG]", ColorToHex(HeaderBackgroundColor)).Replace("[FONT]", ColorToHex(HeaderFontColor));
            headerRA = header.Replace("valign=top", "valign=top align=right");

            string final = "<thead> <tr>";
            for (int c = 0; c < data.Columns.Count; c++)
            {
                if (data.Columns[c].Visible)
                    final += header.Replace("[name]", data.Columns[c].HeaderText.ToUpper().Replace("_", "&nbsp;").Replace(" ", "&nbsp;").Replace("&NBSP;", "&nbsp;").Replace("-", "&#8209;"));
            }
            final += "</tr></thead><tbody>";
            // Hidden rows are skipped entirely, but they still shift the stripe parity of the rows
            // after them.
            for (int r = 0; r < data.Rows.Count; r++)
            {
                if (data.Rows[r].Visible)
                {
                    final += "<tr>";
                    for (int c = 0; c < data.Columns.Count; c++)
                    {
                        // The default template comes from row parity, or from the right-aligned
                        // set for MiddleRight columns. A row Tag of "HEADER", "ROW0" or "ROW1" in
                        // any letter case then overrides it, rendering that row in header style or
                        // forcing a given stripe.
                        string currentrow = rows[GetROw(r)];
                        if (data.Columns[c].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
                            currentrow = rowsRA[GetROw(r)];

                        try
                        {
                            if (data.Rows[r].Tag?.ToString().ToUpper() == "HEADER")
                            {
                                if (data.Columns[c].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
                                {
                                    currentrow = headerRA;
                                }
                                else
                                {
                                    currentrow = header;
                                }
                            }
                            if (data.Rows[r].Tag?.ToString().ToUpper() == "ROW0")
                            {
                                if (data.Columns[c].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
                                {
                                    currentrow = rowsRA[0];
                                }
                                else
                                {
                                    currentrow = rows[0];
                                }
                            }
                            if (data.Rows[r].Tag?.ToString().ToUpper() == "ROW1")
                            {
                                if (data.Columns[c].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
                                {
                                    currentrow = rowsRA[1];
                                }
                                else
                                {
                                    currentrow = rows[1];
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                        // The template is picked for every column, but only visible columns emit a
                        // cell.
                        if (data.Columns[c].Visible)
                        {
                            try
                            {

                                // A null cell Value throws here, and the catch below emits an
                                // empty cell instead.
                                string currentvalue = data.Rows[r].Cells[c].Value.ToString();

                                if (data.Columns[c].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight)
                                {
                                    // Right-aligned cells are reformatted as grouped whole numbers
                                    // when their text parses as a number.
                                    currentvalue = _Format(currentvalue);
                                }
                                if (Doevents)
                                {
                                    Application.DoEvents();
                                }
                                // Spaces become &nbsp; and hyphens become non-breaking hyphens, so
                                // the browser does not wrap cell text.
                                currentvalue = currentvalue.Replace(" ", "&nbsp;").Replace("-", "&#8209;").Replace("&bsp;", " ");

                                final += currentrow.Replace("[name]", currentvalue);
                            }
                            catch (Exception)
                            {
                                final += currentrow.Replace("[name]", "");
                            }
                        }
                    }
                    final += "</tr>";
                }
            }
            // Wraps the header and body rows in a table that carries the caller's attributes plus
            // a fixed class and collapsed borders.
            return "<table " + tableProps + " class=MsoTable15Grid5DarkAccent1 style='border-collapse:collapse'>" + final + "</tbody></table>";
        }
        /// <summary>
        /// Renders every column and row. There is no visibility filtering, no Tag overrides and no
        /// right alignment: each cell uses rows[r % 2], and each header uses the column name
        /// escaped the same way as in the grid version.
        /// </summary>
        public string GetDatatableHTML(DataTable data, string tableProps = "")
        {



            rows[0] = loopdata.Replace("[GRID]", ColorToHex(RowDefaultGridColor)).Replace("[BG]", ColorToHex(RowDefaultBackgroudColor)).Replace("[FONT]", ColorToHex(RowDefaultFontColor));
            rows[1] = loopdata.Replace("[GRID]", ColorToHex(AlternativeRowGridColor)).Replace("[BG]", ColorToHex(AlternativeRowBackgroundColor)).Replace("[FONT]", ColorToHex(RowDefaultFontColor));
            rowsRA[0] = loopdata.Replace("[GRID]", ColorToHex(RowDefaultGridColor)).Replace("[BG]", ColorToHex(RowDefaultBackgroudColor)).Replace("[FONT]", ColorToHex(RowDefaultFontColor)).Replace("valign=top", "valign=top align=right");
            rowsRA[1] = loopdata.Replace("[GRID]", ColorToHex(AlternativeRowGridColor)).Replace("[BG]", ColorToHex(AlternativeRowBackgroundColor)).Replace("[FONT]", ColorToHex(RowDefaultFontColor)).Replace("valign=top", "valign=top align=right");
            header = Resources.header.Replace("[GRID]", ColorToHex(HeaderGridColor)).Replace("[BG]", ColorToHex(HeaderBackgroundColor)).Replace("[FONT]", ColorToHex(HeaderFontColor));
            headerRA = header.Replace("valign=top", "valign=top align=right");

            string final = "<thead> <tr>";



            for (int c = 0; c < data.Columns.Count; c++)
                final += header.Replace("[name]", data.Columns[c].ColumnName.ToUpper().Replace("_", "&nbsp;").Replace(" ", "&nbsp;").Replace("&NBSP;", "&nbsp;").Replace("-", "&#8209;"));

            final += "</tr></thead><tbody>";


            for (int r = 0; r < data.Rows.Count; r++)
            {

                final += "<tr>";
                for (int c = 0; c < data.Columns.Count; c++)
                {
                    string currentrow = rows[GetROw(r)];
                    try
                    {

                        // DBNull converts to an empty string, so database nulls produce empty
                        // cells without reaching the catch.
                        string currentvalue = data.Rows[r][c].ToString();

                        if (Doevents)
                        {
                            Application.DoEvents();
                        }
                        currentvalue = currentvalue.Replace(" ", "&nbsp;").Replace("-", "&#8209;").Replace("&bsp;", " ");
                        final += currentrow.Replace("[name]", currentvalue);
                    }
                    catch (Exception)
                    {
                        final += currentrow.Replace("[name]", "");
                    }
                }
                final += "</tr>";

            }
            return "<table " + tableProps + " class=MsoTable15Grid5DarkAccent1 style='border-collapse:collapse'>" + final + "</tbody></table>";
        }

        /// <summary>
        /// Lower-cases the text, removes commas, and strips &lt;b&gt;, &lt;i&gt; and
        /// &lt;h1&gt;–&lt;h6&gt;. Replacing "&lt;/" with "&lt;" first lets closing tags match too.
        /// A parsed value is rounded to a grouped integer; under an en-US culture,
        /// "&lt;b&gt;1,234.6&lt;/b&gt;" gives "1,235". Unparseable input returns the original text,
        /// not the stripped one.
        /// </summary>
        string _Format(string data)
        {
            string text = data.Trim().ToLower().Replace(",", "").Replace("</", "<").Replace("<b>", "").Replace("<i>", "").Replace("<h1>", "").Replace("<h2>", "").Replace("<h3>", "").Replace("<h4>", "").Replace("<h5>", "").Replace("<h6>", "").Trim();
            try
            {
                if ((double.Parse(text) >= 0) || (double.Parse(text) <= 0) || (double.Parse(text) >= 0) || (double.Parse(text) <= 0))
                {
                    return String.Format("{0:n0}", double.Parse(text));
                }
            }
            catch (Exception)
            {
            }
            return data;
        }
        /// <summary>
        /// Spaces become &amp;nbsp; before parsing, so text with inner spaces does not parse and
        /// comes back escaped. Commas are removed whether or not the text is numeric.
        /// </summary>
        public static string Format2(string data)
        {
            string text = data.Replace(" ", "&nbsp;").Replace(",", "").Trim();
            try
            {
                if ((double.Parse(text) >= 0) || (double.Parse(text) >= 0))
                {
                    text = String.Format("{0:n0}", double.Parse(text));
                }
            }
            catch (Exception)
            {
            }
            return text;
        }
        /// <summary>
        /// Same parse as Format2, but a formatted number is wrapped in a right-floating div. This
        /// is the markup the Add methods repair with their "div&amp;nbsp;" replacement.
        /// </summary>
        public static string FormatAlign(string data)
        {
            string text = data.Replace(" ", "&nbsp;").Replace(",", "").Trim();
            try
            {
                if ((double.Parse(text) >= 0) || (double.Parse(text) >= 0))
                {
                    text = "<div style='float:right'>" + String.Format("{0:n0}", double.Parse(text)) + "</div>";
                }
            }
            catch (Exception)
            {
            }
            return text;
        }

        /// <summary>
        /// Formats with group separators and no decimals. NaN fails both comparisons, so it returns
        /// an empty string.
        /// </summary>
        public static string Format(double NO)
        {
            string text = "";
            try
            {
                if ((NO >= 0) || (NO < 0))
                {
                    text = String.Format("{0:n0}", NO);
                }
            }
            catch (Exception)
            {
            }
            return text;
        }
        #endregion

        #region Editing

        /// <summary>
        /// Shared by every Add helper. With a Target, every occurrence in the buffer is replaced,
        /// so a marker can be filled only once.
        /// </summary>
        public void AddString(string String, string Target = null)
        {
            if (Target == null)
            {
                print = print.Append(String.Replace("div&nbsp;", "div "));
            }
            else
            {
                print = print.Replace(Target, String.Replace("div&nbsp;", "div "));
            }
        }

        /// <summary>
        /// The footer is appended to a copy of the text on each call and is never written into the
        /// buffer.
        /// </summary>
        public string GetHTML()
        {
            return print.ToString() + footer;
        }

        #endregion

        #region PRINTING


        /// <summary>
        /// Converts the full HTML, footer included, with OpenHtmlToPdf and overwrites filename with
        /// the bytes.
        /// </summary>
        public void SavePDF(string filename)
        {
            var content = OpenHtmlToPdf.Pdf.From(GetHTML()).Content(); //OpenHtmlToPdf
            File.WriteAllBytes(filename, content);


        }
        public void ShowPrintPreviewDialog()
        {
            operation = printOperation.Preview;
            doPrintOperation();
        }
        /// <summary>
        /// Writes "tmp.pdf" relative to the current directory and opens it in the 64-bit viewer on
        /// a 64-bit OS, or the 32-bit viewer otherwise. If the executable is missing, the PDF is
        /// still saved but nothing opens. With WaitForExit the calling thread blocks until the
        /// viewer closes; disposing the Process releases only the handle.
        /// </summary>
        public void ShowPDFPreviewDialog(bool WaitForExit=true)
        {
            string filename = "tmp.pdf";
            SavePDF(filename);


            string ExeFile = System.IO.Path.Combine(GetTempPath(), "SumatraPDF.exe");
            if (Environment.Is64BitOperatingSystem)
            {
                ExeFile = System.IO.Path.Combine(GetTempPath(), "SumatraPDF-64.exe");
            }
            if (File.Exists(ExeFile))
            {
                using (Process viewer = Process.Start(ExeFile, filename))
                {
                    if (WaitForExit)
                    {
                        viewer.WaitForExit();
                    }
                }
            }
        }
        public void ShowPageSetupDialog()
        {
            operation = printOperation.Setup;
            doPrintOperation();
        }
        public void Print()
        {
            operation = printOperation.Print;
            doPrintOperation();
        }
        public void ShowSaveAsDialog()
        {
            operation = printOperation.Save;
            doPrintOperation();
        }
        enum printOperation { Preview, Print, Setup, Save, HTML };
        /// <summary>
        /// Shared with the DocumentCompleted handler, which reads it when the page finishes
        /// loading. The public print methods therefore set it before calling doPrintOperation.
        /// </summary>
        private printOperation operation
        {
            get; set;
        }

        public enum ListType { Ordered, Unordered };

        /// <summary>
        /// A count of zero or less adds nothing.
        /// </summary>
        public void NewLine(int count = 1)
        {
            for (int i = 0; i < count; i++)
            {
                AddString("<br/>");

            }
        }

        /// <summary>
        /// Each item is written with ToString and no HTML escaping. A null item throws after the
        /// opening tag has already been appended.
        /// </summary>
        public void AddList(IEnumerable<object> list, ListType type = ListType.Unordered, string listProps = "", string itemProps = "")
        {
            string tag = "ul";
            if (type == ListType.Ordered)
            {
                tag = "ol";
            }

            AddString("<" + tag + " " + listProps + " >");

            foreach (var item in list)
            {
                AddString("<li>" + item.ToString() + "</li>");
            }

            AddString("</" + tag + ">");
        }

        /// <summary>
        /// Runs only when at least one form is open, and hosts a hidden browser on the first open
        /// form. The browser is created once and found by name on later calls, so its handler is
        /// attached only once. Setting DocumentText starts an asynchronous load, and the dialog
        /// opens on completion, after this method has returned.
        /// </summary>
        private void doPrintOperation()
        {
            WebBrowser browser;

            if (Application.OpenForms.Count > 0)
            {
                if (Application.OpenForms[0].Controls.Find("ktf_printrer_browser", false).Count() > 0)
                {
                    browser = (WebBrowser)Application.OpenForms[0].Controls.Find("ktf_printrer_browser", false)[0];
                }
                else
                {
                    Application.OpenForms[0].Controls.Add(browser = new WebBrowser()
                    {
                        Name = "ktf_printrer_browser",
                        ScriptErrorsSuppressed = true,
                        Visible = false
                    });
                    browser.DocumentCompleted += (object s, WebBrowserDocumentCompletedEventArgs e) =>
                    {
                        if (operation == printOperation.Preview)
                        {
                            browser.ShowPrintPreviewDialog();
                        }
                        else if (operation == printOperation.Print)
                        {
                            browser.Print();
                        }
                        else if (operation == printOperation.Setup)
                        {
                            browser.ShowPageSetupDialog();
                        }
                        else if (operation == printOperation.Save)
                        {
                            browser.ShowSaveAsDialog();
                        }
                    };
                }
                // Assigning the text starts the load that raises DocumentCompleted and runs the
                // chosen operation.
                browser.DocumentText = print.ToString() + footer;

            }
        }
        #endregion

        /// <summary>
        /// The data URI always declares image/png, whatever format the bytes actually hold.
        /// </summary>
        public void AddImage(Byte[] imageBytes, string imgProps = "", string Target = null)
        {
            string base64String = GetBase64StringForImage(imageBytes);
            string imgUrl = "\"data:image/png;base64, " + base64String + "\"";

            AddString("<img src=" + imgUrl + " " + imgProps + " />", Target);
        }

        /// <summary>
        /// ImageConverter turns the image into a byte array, which is embedded the same way as the
        /// byte overload.
        /// </summary>
        public void AddImage(Image image, string imgProps = "", string Target = null)
        {

            string base64String = GetBase64StringForImage(image);
            string imgUrl = "\"data:image/png;base64, " + base64String + "\"";

            AddString("<img src=" + imgUrl + " " + imgProps + " />", Target);
        }

        public string GetBase64StringForImage(Image image)
        {
            ImageConverter converter = new ImageConverter();

            return Convert.ToBase64String((byte[])converter.ConvertTo(image, typeof(byte[])));
        }

        public string GetBase64StringForImage(Byte[] imageBytes)
        {
            return Convert.ToBase64String(imageBytes);
        }
    }
}
