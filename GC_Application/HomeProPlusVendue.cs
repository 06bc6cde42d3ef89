/*
 * Shows how much of each product was sold, read from the Factures table and summed per date, hour
 * and product, with the biggest totals first. The constructor fills the grid with every sale and
 * loads product names into the combo box. The filter button narrows the grid to a date range, the
 * combo box narrows it to one product, and refresh reloads everything. Every query shares one
 * connection field. The methods that open it also close it, so later adapter fills find it closed
 * and open and close it themselves. The calculate button writes the grid total to a label, and
 * printing reads that label.
 */
using Bunifu.Framework.UI;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DGVPrinterHelper;

namespace GC_Application
{
    public partial class HomeProPlusVendue : Form
    {
        /// <summary>
        /// Shared by every query. It must be closed between calls, because a second Open on an open
        /// connection throws.
        /// </summary>
        SQLiteConnection conn = new SQLiteConnection(Program.conString);
        SQLiteCommand cmd = new SQLiteCommand ();
        public HomeProPlusVendue()
        {
            InitializeComponent();
            // Both loads touch controls, so they must run after InitializeComponent.
            GetTableFacture();
            GetProdPvd();
        }

        private void HomeProPlusVendue_Load(object sender, EventArgs e)
        {

        }

        private void GetTableFacture()
        {
            try
            {
                conn.Open();
                // Grouping merges matching rows: two invoices with the same date, hour and product
                // and quantities 2 and 3 give one row of 5. The fourth alias becomes column index
                // 3, which btnCalcul_Click reads.
                SQLiteDataAdapter da = new SQLiteDataAdapter("select Date as Dates,heure as Heures,Produit as Produits,sum(Quantité) as Quantités_Vendues from Factures group by Date,Produit,heure order by Quantités_Vendues DESC", conn);
                SQLiteCommandBuilder scb = new SQLiteCommandBuilder(da);
                DataSet ds = new DataSet();

                da.Fill(ds);

                // Binding raises RowsAdded, which resizes the scroll bar to the new row count.
                datagridProdPdv.DataSource = ds.Tables[0];
                conn.Close();
            }
            catch (Exception ex)
            {
                conn.Close();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnfilter_Click(object sender, EventArgs e)
        {
            try
            {
                SQLiteCommand cm = new SQLiteCommand("select Date as Dates,heure as Heures,Produit as Produits,sum(Quantité) as Quantités_Vendues from Factures where date between @date1 and @date2 group by Date,Produit,heure order by Quantités_Vendues DESC", conn);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cm);
                // BETWEEN includes both bounds, so sales on the start and end dates are kept.
                da.SelectCommand.Parameters.AddWithValue("@date1", datedebut.Value);
                da.SelectCommand.Parameters.AddWithValue("@date2", datefin.Value);

                DataTable dt = new DataTable();
                da.Fill(dt);
                datagridProdPdv.DataSource = dt;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRafraich_Click(object sender, EventArgs e)
        {
            GetTableFacture();
            // The grid is reloaded unfiltered and the product text is emptied, so the combo box no
            // longer names a filter.
            comselectproduit.Text = "";
    }

        private void btnImpri_Click(object sender, EventArgs e)
        {
            DGVPrinter printer = new DGVPrinter();
            printer.Title = lbProdPvd.Text;
            printer.SubTitle = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            // The footer copies the label as it is, so the total matches the grid only if Calcul
            // was clicked after the last reload.
            printer.Footer = "TOTAL QUANTITÉS : "+ lbsommeq.Text;
            printer.FooterSpacing = 15;
            printer.PrintPreviewDataGridView(datagridProdPdv);
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            HomeMarchandiseAng.ExportExcel(datagridProdPdv);
        }

        public void GetProdPvd()
        {
            comselectproduit.Items.Clear();
            try
            {
                conn.Open();
                cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select nom_pro from Produits";
                cmd.ExecuteNonQuery();
                DataTable de = new DataTable();
                // The adapter runs the command again to fill the table. Names are added in the
                // order the query returns them.
                SQLiteDataAdapter sda = new SQLiteDataAdapter(cmd);
                sda.Fill(de);
                foreach (DataRow drr in de.Rows)
                {

                    comselectproduit.Items.Add(drr["nom_pro"].ToString());
                }
            }
            finally
            {
                // Closes the connection even on failure. There is no catch, so an error goes up to
                // the constructor.
                conn.Close();
            }
        }

        private void comselectproduit_SelectedIndexChanged(object sender, EventArgs e)
        {
            SQLiteCommand cm = new SQLiteCommand("select Date as Dates,heure as Heures,Produit as Produits,sum(Quantité) as Quantités_Vendues from Factures where Produit=@produit group by Date,Produit,heure ORDER BY Quantités_Vendues DESC", conn);
            // The combo box text must match Produit exactly.
            cm.Parameters.AddWithValue("@produit", comselectproduit.Text);
            SQLiteDataAdapter da = new SQLiteDataAdapter(cm);

            DataTable dt = new DataTable();
            da.Fill(dt);
            datagridProdPdv.DataSource = dt;
        }


        private void scroleProdPvd_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The scroll position is used as a row index. Its range is 0 to RowCount-1, set in
                // datagridProdPdv_RowsAdded.
                datagridProdPdv.FirstDisplayedScrollingRowIndex = datagridProdPdv.Rows[e.NewValue].Index;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void datagridProdPdv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                // For example, 10 rows give a Maximum of 9, the index of the last row.
                scroleProdPvd.Maximum = datagridProdPdv.RowCount - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCalcul_Click(object sender, EventArgs e)
        {
            try
            {
                int sum = 0;
                int i;
                for (i = 0; i < datagridProdPdv.Rows.Count; ++i)
                {
                    // Adds column 3 of every row: rows of 5, 3 and 2 give 10. A value that cannot
                    // be converted throws, and the catch shows the message.
                    sum += Convert.ToInt32(datagridProdPdv.Rows[i].Cells[3].Value);
                }
                // The total is prefixed with HomeCaisse.devise and a space, and the print footer
                // repeats that text.
                lbsommeq.Text = HomeCaisse.devise +" " +  sum.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
