/*
 * Shows the rows of the SQLite Produits table in a read-only grid with renamed columns, and lets
 * the user filter to one product name, reload, total the Amount column, print-preview the grid or
 * export it to Excel. Every query goes through the one shared conn field, so the loaders open and
 * close it in turn. The grid's own scroll bars are turned off; a separate vertical scroll bar
 * moves it instead, and the RowsAdded handler keeps that bar's range matched to the row count. The
 * constructor fills the grid first and then the filter list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SQLite;

namespace GC_Application
{
    public class HomeMarchandiseAng : Form
    {
        private IContainer components;
        private Label lbmarchadise;
        private Button btnImpri;
        private Button btnCalcul;
        private Panel panel2;
        private Label lbtotalvenet;
        private Label lbtotalvenete;
        private Label label2;
        private Bunifu.Framework.UI.BunifuCustomDataGrid datagridMarchandise;
        private VScrollBar scrolMarchandise;
        private Label label9;
        private ComboBox cmbfiltrePro;
        private Button btnRafraich;
        private Button btnExportExcel;

        //declaration variable globales
        SQLiteConnection conn = new SQLiteConnection(Program.conString);
        /// <summary>
        /// Getmarchandise replaces this with a new command from conn each time it runs.
        /// </summary>
        SQLiteCommand cmd = new SQLiteCommand();

        public HomeMarchandiseAng()
        {
            InitializeComponent();
            
            // Both loaders open and close the shared conn in turn, so they must not overlap; each
            // closes it even when an exception stops it.
            DisplayMarchandise();
            Getmarchandise();
        }

        private void btnCalcul_Click(object sender, EventArgs e)
        {
            try
            {
                //calcul total marchandise
                double total = 0;
                for (int i = 0; i < datagridMarchandise.Rows.Count; ++i)
                {
                    // Cell 3 is the Amount column because of the column order in
                    // DisplayMarchandise's select. For example, amounts 10 and 2.5 show as the
                    // currency prefix plus "12.5". A value that can't be converted stops the loop,
                    // shows the message and leaves the label unchanged.
                    total += Convert.ToDouble(datagridMarchandise.Rows[i].Cells[3].Value);
                }
                lbtotalvenet.Text = HomeCaisse.devise + " " + total;
                    
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        
        //chargefiltre Produits
        public void Getmarchandise()
        {
            // Cleared first so that repeated calls don't add the names twice.
            cmbfiltrePro.Items.Clear();
            try
            {
                conn.Open();
                cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select nom_pro from Produits";
                cmd.ExecuteNonQuery();
                DataTable dt = new DataTable();
                SQLiteDataAdapter sda = new SQLiteDataAdapter(cmd);
                sda.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    cmbfiltrePro.Items.Add(dr["nom_pro"].ToString());
                }
                // Suggestions come from the names just added, so typing narrows to existing
                // products.
                cmbfiltrePro.AutoCompleteMode = AutoCompleteMode.Suggest;
                cmbfiltrePro.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            finally
            {
                conn.Close();
            }
        }

        //affichage marchandise
        void DisplayMarchandise()
        {
            try
            {
                conn.Open();
                // The aliases become the grid headers and the print and export headers; their
                // order fixes the index used by btnCalcul_Click.
                SQLiteDataAdapter adp = new SQLiteDataAdapter("select nom_pro as Products,prix_achat as Purchasing_price,stock as Inventory,total as Amount from Produits", conn);
                SQLiteCommandBuilder cmdbuild = new SQLiteCommandBuilder(adp);
                DataSet ds = new DataSet();
                adp.Fill(ds);
                datagridMarchandise.DataSource = ds.Tables[0];
            }
            finally
            {
                conn.Close();
            }
        }

        private void btnImpri_Click(object sender, EventArgs e)
        {
            //impression marchandise
           DGVPrinterHelper.DGVPrinter print = new DGVPrinterHelper.DGVPrinter();

            print.Title = lbmarchadise.Text;
            print.SubTitle = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            print.PageNumbers = true;
            print.PageNumberInHeader = false;
            print.PorportionalColumns = true;
            print.HeaderCellAlignment = StringAlignment.Near;
            // The footer copies whatever the total label holds, so it is empty unless Calculate
            // ran after the last refresh.
            print.Footer = "TOTAL : " + lbtotalvenet.Text;
            print.FooterSpacing = 15;
            print.PrintPreviewDataGridView(datagridMarchandise);
        }

        private void btnRafraich_Click(object sender, EventArgs e)
        {
            //rafraîch affichage
            DisplayMarchandise();
            cmbfiltrePro.Text = "";
            // Cleared because the old total no longer matches the reloaded rows.
            lbtotalvenet.Text = "";
        }

        private void scrolMarchandise_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The bar's value is used directly as a row index; its Maximum is kept at the last
                // row by the RowsAdded handler.
                datagridMarchandise.FirstDisplayedScrollingRowIndex = datagridMarchandise.Rows[e.NewValue].Index;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void datagridMarchandise_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                // With AllowUserToAddRows off there is no blank new row, so 25 data rows give a
                // Maximum of 24.
                scrolMarchandise.Maximum = datagridMarchandise.RowCount - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbfiltrePro_SelectedIndexChanged(object sender, EventArgs e)
        {
            //filtrage marchanise
            SQLiteCommand cmdr = new SQLiteCommand("select nom_pro as Products,prix_achat as Purchasing_price,stock as Inventory,total as Amount from Produits where nom_pro=@nom_pro", conn);
            // Matches the exact name typed or chosen. Fill opens the closed shared connection
            // itself and closes it again afterwards.
            cmdr.Parameters.AddWithValue("@nom_pro", cmbfiltrePro.Text);
            SQLiteDataAdapter adp = new SQLiteDataAdapter(cmdr);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            // The total label is not reset here, so it may still show the unfiltered sum.
            datagridMarchandise.DataSource = dt;

        }

       // Export Excel
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            ExportExcel(datagridMarchandise);
        }

        // The spreadsheet export of a grid, shared with the other screens that have one.
        internal static void ExportExcel(DataGridView grid)
        {
            Microsoft.Office.Interop.Excel.Application exc = new Microsoft.Office.Interop.Excel.Application();

            // Cells below write to the active sheet of this new workbook.
            exc.Application.Workbooks.Add(true);
            int IndexCol = 0;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                IndexCol++;
                // Excel indexes from 1, and row 1 holds the headers.
                exc.Cells[1, IndexCol] = col.HeaderText;

            }
            int rowIndex = 0;
            foreach (DataGridViewRow row in grid.Rows)
            {
                rowIndex++;
                IndexCol = 0;
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    IndexCol++;
                    // Grid row 0 lands in sheet row 2. Each value is looked up by column Name
                    // rather than position.
                    exc.Cells[rowIndex + 1, IndexCol] = row.Cells[col.Name].Value;
                }

            }
            // Excel is shown only after it is filled; nothing is saved.
            exc.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ScrollBars None makes scrolMarchandise the only way to scroll the grid. ReadOnly with
        /// adding and deleting turned off keeps Rows to exactly the loaded data.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.lbmarchadise = new Label();
            this.btnImpri = new Button();
            this.btnCalcul = new Button();
            this.panel2 = new Panel();
            this.lbtotalvenet = new Label();
            this.lbtotalvenete = new Label();
            this.label2 = new Label();
            this.datagridMarchandise = new Bunifu.Framework.UI.BunifuCustomDataGrid();
            this.scrolMarchandise = new VScrollBar();
            this.label9 = new Label();
            this.cmbfiltrePro = new ComboBox();
            this.btnRafraich = new Button();
            this.btnExportExcel = new Button();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.datagridMarchandise)).BeginInit();
            this.SuspendLayout();
            // 
            // lbmarchadise
            // 
            this.lbmarchadise.AutoSize = true;
            this.lbmarchadise.Font = new Font("Century Gothic", 20.25F);
            this.lbmarchadise.ForeColor = Color.White;
            this.lbmarchadise.ImeMode = ImeMode.NoControl;
            this.lbmarchadise.Location = new Point(422, -5);
            this.lbmarchadise.Name = "lbmarchadise";
            this.lbmarchadise.Size = new Size(150, 33);
            this.lbmarchadise.TabIndex = 4;
            this.lbmarchadise.Text = "The goods";
            this.lbmarchadise.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnImpri
            // 
            this.btnImpri.BackColor = Color.FromArgb(0, 64, 0);
            this.btnImpri.Cursor = Cursors.Hand;
            this.btnImpri.FlatAppearance.BorderSize = 0;
            this.btnImpri.FlatAppearance.MouseOverBackColor = Color.FromArgb(3, 34, 79);
            this.btnImpri.FlatStyle = FlatStyle.Flat;
            this.btnImpri.Font = new Font("Century Gothic", 14.25F);
            this.btnImpri.ForeColor = Color.White;
            this.btnImpri.ImeMode = ImeMode.NoControl;
            this.btnImpri.Location = new Point(763, 54);
            this.btnImpri.Name = "btnImpri";
            this.btnImpri.Size = new Size(129, 39);
            this.btnImpri.TabIndex = 28;
            this.btnImpri.Text = "To print";
            this.btnImpri.UseVisualStyleBackColor = false;
            this.btnImpri.Click += new EventHandler(this.btnImpri_Click);
            // 
            // btnCalcul
            // 
            this.btnCalcul.BackColor = Color.FromArgb(64, 0, 64);
            this.btnCalcul.Cursor = Cursors.Hand;
            this.btnCalcul.FlatAppearance.BorderSize = 0;
            this.btnCalcul.FlatAppearance.MouseOverBackColor = Color.FromArgb(3, 34, 79);
            this.btnCalcul.FlatStyle = FlatStyle.Flat;
            this.btnCalcul.Font = new Font("Century Gothic", 14.25F);
            this.btnCalcul.ForeColor = Color.White;
            this.btnCalcul.ImeMode = ImeMode.NoControl;
            this.btnCalcul.Location = new Point(634, 54);
            this.btnCalcul.Name = "btnCalcul";
            this.btnCalcul.Size = new Size(121, 39);
            this.btnCalcul.TabIndex = 29;
            this.btnCalcul.Text = "Calculate";
            this.btnCalcul.UseVisualStyleBackColor = false;
            this.btnCalcul.Click += new EventHandler(this.btnCalcul_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel2.BackColor = Color.FromArgb(128, 128, 255);
            this.panel2.Controls.Add(this.lbtotalvenet);
            this.panel2.Controls.Add(this.lbtotalvenete);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.datagridMarchandise);
            this.panel2.Controls.Add(this.scrolMarchandise);
            this.panel2.Location = new Point(183, 99);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(709, 455);
            this.panel2.TabIndex = 34;
            // 
            // lbtotalvenet
            // 
            this.lbtotalvenet.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbtotalvenet.BackColor = Color.FromArgb(128, 128, 255);
            this.lbtotalvenet.Font = new Font("Century Gothic", 12F);
            this.lbtotalvenet.ForeColor = Color.White;
            this.lbtotalvenet.ImeMode = ImeMode.NoControl;
            this.lbtotalvenet.Location = new Point(556, 421);
            this.lbtotalvenet.Name = "lbtotalvenet";
            this.lbtotalvenet.Size = new Size(124, 28);
            this.lbtotalvenet.TabIndex = 79;
            this.lbtotalvenet.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbtotalvenete
            // 
            this.lbtotalvenete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbtotalvenete.Font = new Font("Century Gothic", 14.25F);
            this.lbtotalvenete.ForeColor = Color.White;
            this.lbtotalvenete.ImeMode = ImeMode.NoControl;
            this.lbtotalvenete.Location = new Point(820, 420);
            this.lbtotalvenete.Name = "lbtotalvenete";
            this.lbtotalvenete.Size = new Size(187, 27);
            this.lbtotalvenete.TabIndex = 33;
            this.lbtotalvenete.TextAlign = ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.Font = new Font("Century Gothic", 18F);
            this.label2.ForeColor = Color.White;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(40, 420);
            this.label2.Name = "label2";
            this.label2.Size = new Size(117, 29);
            this.label2.TabIndex = 33;
            this.label2.Text = "Total";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // datagridMarchandise
            // 
            this.datagridMarchandise.AllowUserToAddRows = false;
            this.datagridMarchandise.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            this.datagridMarchandise.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagridMarchandise.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.datagridMarchandise.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridMarchandise.BackgroundColor = Color.White;
            this.datagridMarchandise.BorderStyle = BorderStyle.None;
            this.datagridMarchandise.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.datagridMarchandise.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(3, 34, 76);
            dataGridViewCellStyle2.Font = new Font("Century Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.datagridMarchandise.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.datagridMarchandise.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Century Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.datagridMarchandise.DefaultCellStyle = dataGridViewCellStyle3;
            this.datagridMarchandise.DoubleBuffered = true;
            this.datagridMarchandise.EnableHeadersVisualStyles = false;
            this.datagridMarchandise.GridColor = Color.White;
            this.datagridMarchandise.HeaderBgColor = Color.FromArgb(3, 34, 76);
            this.datagridMarchandise.HeaderForeColor = Color.White;
            this.datagridMarchandise.Location = new Point(9, 18);
            this.datagridMarchandise.Name = "datagridMarchandise";
            this.datagridMarchandise.ReadOnly = true;
            this.datagridMarchandise.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Century Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.datagridMarchandise.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.datagridMarchandise.RowHeadersVisible = false;
            this.datagridMarchandise.ScrollBars = ScrollBars.None;
            this.datagridMarchandise.Size = new Size(671, 400);
            this.datagridMarchandise.TabIndex = 31;
            this.datagridMarchandise.RowsAdded += new DataGridViewRowsAddedEventHandler(this.datagridMarchandise_RowsAdded);
            // 
            // scrolMarchandise
            // 
            this.scrolMarchandise.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.scrolMarchandise.ImeMode = ImeMode.NoControl;
            this.scrolMarchandise.Location = new Point(685, 22);
            this.scrolMarchandise.Name = "scrolMarchandise";
            this.scrolMarchandise.Size = new Size(17, 388);
            this.scrolMarchandise.TabIndex = 32;
            this.scrolMarchandise.Scroll += new ScrollEventHandler(this.scrolMarchandise_Scroll);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Century Gothic", 12F);
            this.label9.ForeColor = Color.White;
            this.label9.ImeMode = ImeMode.NoControl;
            this.label9.Location = new Point(17, 93);
            this.label9.Name = "label9";
            this.label9.Size = new Size(133, 21);
            this.label9.TabIndex = 35;
            this.label9.Text = "Filter By Product";
            this.label9.TextAlign = ContentAlignment.TopCenter;
            // 
            // cmbfiltrePro
            // 
            this.cmbfiltrePro.Font = new Font("Century Gothic", 12F);
            this.cmbfiltrePro.FormattingEnabled = true;
            this.cmbfiltrePro.Location = new Point(3, 116);
            this.cmbfiltrePro.Name = "cmbfiltrePro";
            this.cmbfiltrePro.Size = new Size(173, 29);
            this.cmbfiltrePro.TabIndex = 36;
            this.cmbfiltrePro.SelectedIndexChanged += new EventHandler(this.cmbfiltrePro_SelectedIndexChanged);
            // 
            // btnRafraich
            // 
            this.btnRafraich.BackColor = Color.FromArgb(64, 64, 0);
            this.btnRafraich.Cursor = Cursors.Hand;
            this.btnRafraich.FlatAppearance.BorderSize = 0;
            this.btnRafraich.FlatAppearance.MouseOverBackColor = Color.FromArgb(3, 34, 79);
            this.btnRafraich.FlatStyle = FlatStyle.Flat;
            this.btnRafraich.Font = new Font("Century Gothic", 14.25F);
            this.btnRafraich.ForeColor = Color.White;
            this.btnRafraich.ImeMode = ImeMode.NoControl;
            this.btnRafraich.Location = new Point(4, 152);
            this.btnRafraich.Name = "btnRafraich";
            this.btnRafraich.Size = new Size(173, 39);
            this.btnRafraich.TabIndex = 37;
            this.btnRafraich.Text = "Refresh";
            this.btnRafraich.UseVisualStyleBackColor = false;
            this.btnRafraich.Click += new EventHandler(this.btnRafraich_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExportExcel.BackColor = Color.FromArgb(128, 64, 64);
            this.btnExportExcel.Cursor = Cursors.Hand;
            this.btnExportExcel.FlatAppearance.BorderSize = 0;
            this.btnExportExcel.FlatAppearance.MouseOverBackColor = Color.FromArgb(3, 34, 79);
            this.btnExportExcel.FlatStyle = FlatStyle.Flat;
            this.btnExportExcel.Font = new Font("Century Gothic", 14.25F);
            this.btnExportExcel.ForeColor = Color.White;
            this.btnExportExcel.ImeMode = ImeMode.NoControl;
            this.btnExportExcel.Location = new Point(672, 560);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new Size(220, 49);
            this.btnExportExcel.TabIndex = 38;
            this.btnExportExcel.Text = "Exporter dans Excel";
            this.btnExportExcel.UseVisualStyleBackColor = false;
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            // 
            // HomeMarchandiseAng
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(49, 64, 82);
            this.ClientSize = new Size(1078, 615);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.btnRafraich);
            this.Controls.Add(this.cmbfiltrePro);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnImpri);
            this.Controls.Add(this.btnCalcul);
            this.Controls.Add(this.lbmarchadise);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "HomeMarchandiseAng";
            this.Text = "HomeMarchandiseAng";
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.datagridMarchandise)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
