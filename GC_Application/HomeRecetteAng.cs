/*
 * Shows sales from the Factures table grouped per date and product, and lets the user narrow the
 * rows by date range or product-name prefix, total the amount column, print a preview or export.
 * Each loading path replaces the grid's DataSource with a new query result. The total label is
 * worked out separately from the rows currently shown, so after a reload it keeps its old value
 * until Calculate is pressed again or Refresh clears it. Because the grid's own scrollbars are
 * off, a separate vertical scrollbar scrolls it, and its range follows the row count.
 */
using Bunifu.Framework.UI;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using DGVPrinterHelper;

namespace GC_Application
{
    public partial class HomeRecetteAng : Form
    {
        /// <summary>
        /// One connection shared by every query; GetTableFacture opens and closes it itself, while
        /// the filter and search adapters receive it closed and Fill opens and closes it for them.
        /// </summary>
        SQLiteConnection conn = new SQLiteConnection(Program.conString);
        SQLiteCommand cmd = new SQLiteCommand();

        public HomeRecetteAng()
        {
            InitializeComponent();
            GetTableFacture();
        }

        private void GetTableFacture()
        {
            try
            {
                conn.Open();
                // Total is stored as text that may use a comma decimal separator; replacing it
                // turns "12,50" into "12.50", so the cast yields 12.5 instead of stopping at the
                // comma and giving 12.
                SQLiteDataAdapter da = new SQLiteDataAdapter("select Date as Dates,Produit as Produits,sum(quantité) as Quantités,sum(cast(replace(Total,',','.') as float)) as Montants from Factures group by Date,Produit ORDER BY Date ASC", conn);
                SQLiteCommandBuilder builder = new SQLiteCommandBuilder(da);
                var ds = new DataSet();
                da.Fill(ds);
                // The amount sum is the fourth column here and in the other two queries, which is
                // what btnCalcul_Click reads.
                datagrirecette.DataSource = ds.Tables[0];
                conn.Close();
            }
            catch (Exception ex)
            {
                conn.Close();
                MessageBox.Show(ex.Message);
            }
        }
        private void btnCalcul_Click(object sender, EventArgs e)
        {
            try
            {
                double somme = 0;
                for (int i = 0; i < datagrirecette.Rows.Count; i++)
                {
                    // Cells[3] is the summed amount; shown rows of 12.5 and 7.5 give 20.
                    somme += Convert.ToDouble(datagrirecette.Rows[i].Cells[3].Value);
                }
                lbtotalrecette.Text = HomeCaisse.devise +" "+ somme.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                SQLiteDataAdapter da = new SQLiteDataAdapter(new SQLiteCommand("select Date as Dates,Produit as Product,sum(quantité) as Quantity,sum(cast(replace(Total,',','.') as float)) as Amounts  from Factures where date between @date1 and @date2 group by Date,Produit ORDER BY Date ASC",conn));
                // BETWEEN includes both bounds, so rows on the start and end dates are kept.
                da.SelectCommand.Parameters.AddWithValue("@date1", datedebut.Value);
                da.SelectCommand.Parameters.AddWithValue("@date2", datefin.Value);
                DataTable lc = new DataTable();
                da.Fill(lc);
                datagrirecette.DataSource = lc;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void scrolerecette_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // NewValue is used directly as a row index, which works because the scrollbar's
                // Maximum is kept at RowCount - 1.
                datagrirecette.FirstDisplayedScrollingRowIndex = datagrirecette.Rows[e.NewValue].Index;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void datagrirecette_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                scrolerecette.Maximum = datagrirecette.RowCount - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnImpri_Click(object sender, EventArgs e)
        {
            new DGVPrinter()
            {
                // The footer copies the total label as it stands, so it is empty unless Calculate
                // was pressed since the last refresh.
                Title = lbrecettedetaille.Text,
                SubTitle = DateTime.Now.ToString("dd/MM/yyyy HH:mm"),
                SubTitleFormatFlags = (StringFormatFlags.LineLimit | StringFormatFlags.NoClip),
                PageNumbers = true,
                PageNumberInHeader = false,
                PorportionalColumns = true,
                HeaderCellAlignment = StringAlignment.Near,
                Footer = "TOTAL : " +lbtotalrecette.Text,
                FooterSpacing = 15f,
            }.PrintPreviewDataGridView(datagrirecette);
        }

        private void btnRafraich_Click(object sender, EventArgs e)
        {
            GetTableFacture();
            lbtotalrecette.Text = "";
            // Clearing the box raises TextChanged, which reruns the prefix query with an empty
            // pattern; '%' matches every product, so the full list loads a second time.
            txtrecherche.Text = "";
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            HomeMarchandiseAng.ExportExcel(datagrirecette);
        }

        private void txtrecherche_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke as a prefix match: typing "Pa" becomes LIKE 'Pa%'.
            SQLiteDataAdapter da = new SQLiteDataAdapter(new SQLiteCommand("select Date as Dates,Produit as Product,sum(quantité) as Quantity,sum(cast(replace(Total,',','.') as float)) as Amounts from Factures where Produit LIKE @produit || '%' group by Date,Produit ORDER BY Date ASC",conn));
            da.SelectCommand.Parameters.AddWithValue("@produit", txtrecherche.Text);
            DataTable lc = new DataTable();
            da.Fill(lc);
            datagrirecette.DataSource = lc;
        }
    }
}
