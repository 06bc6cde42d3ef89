/*
 * Shows per-product sales figures read from SQLite: a grid of all products, a combo box of product
 * names, six ring gauges with matching labels for the picked product, and two charts for the
 * current year. The constructor fills the grid, the combo list and both charts in turn. Each of
 * these methods opens and closes the one shared connection, so they must run one at a time.
 * Picking a name reruns the grid's aggregate query, filtered to that product, and maps each figure
 * to a coarse gauge level. The Load handler and the refresh button set the gauges back to zero,
 * since the designer starts them at 68.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace GC_Application
{
    public partial class HomeStatistiqueAng : Form
    {
        /// <summary>
        /// The single connection shared by every query method. Each method opens it on entry and
        /// closes it before returning or in its catch block, so no method may be called while
        /// another still holds it open.
        /// </summary>
        private SQLiteConnection conn = new SQLiteConnection(Program.conString);
        /// <summary>
        /// Reused by GetStatistique and the selection handler; the two chart methods declare their
        /// own local command instead.
        /// </summary>
        private SQLiteCommand cmd;
        public HomeStatistiqueAng()
        {
            // The controls must exist before the query methods below write into the grid, the
            // combo box and the charts.
            InitializeComponent();
            GetTableSta();
            GetStatistique();
            GetChartGraph();
            GetChartGraph2();
        }
        //Events
        private void HomeStatistiqueAng_Load(object sender, EventArgs e)
        {
            // Load fires after the constructor, so this resets every gauge from the designer's
            // starting value of 68 before any product is picked.
            progressrecette.Value = 0;
            progressbenefice.Value = 0;
            progresstotal.Value = 0;
            progresslbstockactu.Value = 0;
            progresslbquantité.Value = 0;
            progresslbtotalvente.Value = 0;
        }
        /*=============================FUNCTIONS=========================================*/
        private void GetTableSta()
        {
            try
            {
                conn.Open();
                // Builds one row per product joined to its invoices. Commas in the text amounts
                // become dots before the float cast, so "12,5" counts as 12.5. Stocks is the
                // summed restestock plus the product's stock minus the summed quantité, floored at
                // 0: 5 + 20 - 30 = -5 shows as 0. Prix_Total adds each invoice's total and
                // benéfices before summing.
                string Query = "select Produit as Nam,sum(cast(replace(Factures.total,',','.') as float)) as Recettes," +
                    "sum(cast(replace(benéfices,',','.')as float)) as Bénéfices," +
                    "case when sum(Factures.restestock) + Produits.stock - sum(Factures.quantité) < 0 then 0" +
                    " else sum(Factures.restestock) + Produits.stock - sum(Factures.quantité) end as Stocks," +
                    "sum(quantité) as Quantités,count(produit) as Nombre_Ventes," +
                    "sum(cast(replace(Factures.total,',','.') as float) + cast(replace(benéfices,',','.') as float)) as Prix_Total" +
                    " from Produits inner join Factures on Produits.pro_id=Factures.produitid group by produit,stock";
                SQLiteDataAdapter SDA = new SQLiteDataAdapter(Query, conn);
                SQLiteCommandBuilder SCB = new SQLiteCommandBuilder(SDA);
                DataSet ds = new DataSet();
                SDA.Fill(ds);
                // The query returns a single result set, so the first table holds all rows.
                datagriSta.DataSource = ds.Tables[0];
                conn.Close();
            }
            catch (Exception es)
            {
                conn.Close();
                MessageBox.Show(es.Message);
            }

        }
        public void GetStatistique()
        {
            // Clearing first keeps repeated calls from listing a name twice.
            cmbselect.Items.Clear();
            conn.Open();
            cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // Grouping by produit yields each invoiced product name once; the chosen name is later
            // passed back as the @produit filter.
            cmd.CommandText = "select produit as Nom from Factures group by produit ";
            cmd.ExecuteNonQuery();
            DataTable dt = new DataTable();
            SQLiteDataAdapter SDA = new SQLiteDataAdapter(cmd);
            SDA.Fill(dt);
            foreach (DataRow data in dt.Rows)
            {
                cmbselect.Items.Add(data["Nom"].ToString());

            }
            // Suggestions while typing come from the names just loaded.
            cmbselect.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbselect.AutoCompleteSource = AutoCompleteSource.ListItems;
            conn.Close();

        }
        private void cmbselect_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Holds the gauge level; each threshold chain below sets it again before it is
                // shown.
                int value = 0;
                // Same aggregate as the grid query, limited to the text now in the combo box. A
                // name with no matching invoices returns no rows, so the loop is skipped and the
                // labels keep their earlier values.
                cmd = new SQLiteCommand("select Produit as Nom,sum(cast(replace(Factures.total,',','.') as float)) as Recettes," +
                       "sum(cast(replace(benéfices,',','.') as float)) as Bénéfices,case when sum(Factures.restestock) + Produits.stock - sum(Factures.quantité) < 0 then 0" +
                       " else sum(Factures.restestock) + Produits.stock - sum(Factures.quantité) end as Stocks,sum(quantité) as Quantités," +
                       "count(produit) as Nombre_Ventes,sum(cast(replace(Factures.total,',','.') as float) + cast(replace(benéfices,',','.') as float)) as Prix_Total " +
                       "from Produits inner join Factures on Produits.pro_id=Factures.produitid where produit=@produit" +
                       " group by produit,stock", conn);
                cmd.Parameters.AddWithValue("@produit", cmbselect.Text);
                conn.Open();
                cmd.ExecuteNonQuery();
                SQLiteDataReader read = cmd.ExecuteReader();
                while (read.Read())
                {
                    // Unboxing needs the exact column type: float gives double. The sums and
                    // counts come back as Int64, so they are converted rather than unboxed.
                    double Recette = (double)(read["Recettes"]);
                    // Convert.ToInt32 rounds the double to the nearest integer before the
                    // threshold test.
                    int pourcenrecette = Convert.ToInt32(Recette);
                    // Maps a figure to a coarse gauge level: 100 or more gives 100, 51 to 99 gives
                    // 80, and 50 or less gives 40. For example, Recettes of 75.4 rounds to 75 and
                    // shows 80. The same mapping is repeated for each of the six figures.
                    if (pourcenrecette >= 100)
                    {
                        value = 100;

                    }
                    else if (pourcenrecette > 50)
                    {
                        value = 80;
                    }
                    else if (pourcenrecette <= 50)
                    {
                        value = 40;
                    }
                    else if (pourcenrecette < 50)
                    {
                        value = 20;

                    }
                    // The three money labels are prefixed with HomeCaisse.devise; the three count
                    // labels further down get only a leading space.
                    lbrecette1.Text = HomeCaisse.devise + " " + Recette.ToString();
                    progressrecette.Value = value;
                    progressrecette.Text = " " + value.ToString();
                    progressrecette.SubscriptText = "%";
                    // Read by direct unboxing to double, like Recettes, because the column is a
                    // float sum.
                    double Bénéfices = (double)(read["Bénéfices"]);
                    if (Convert.ToInt32(Bénéfices) >= 100)
                    {
                        value = 100;

                    }
                    else if (Convert.ToInt32(Bénéfices) > 50)
                    {
                        value = 80;
                    }
                    else if (Convert.ToInt32(Bénéfices) <= 50)
                    {
                        value = 40;
                    }
                    else if (Convert.ToInt32(Bénéfices) < 50)
                    {
                        value = 20;

                    }
                    lbbenefice1.Text = HomeCaisse.devise + " " + Bénéfices.ToString();
                    progressbenefice.Value = value;
                    progressbenefice.Text = " " + value.ToString();
                    progressbenefice.SubscriptText = "%";
                    double Total_Price = (double)(read["Prix_total"]);
                    if (Convert.ToInt32(Total_Price) >= 100)
                    {
                        value = 100;

                    }
                    else if (Convert.ToInt32(Total_Price) > 50)
                    {
                        value = 80;
                    }
                    else if (Convert.ToInt32(Total_Price) <= 50)
                    {
                        value = 40;
                    }
                    else if (Convert.ToInt32(Total_Price) < 50)
                    {
                        value = 20;

                    }
                    lbtotalprix1.Text = HomeCaisse.devise + " " + Total_Price.ToString();
                    progresstotal.Value = value;
                    progresstotal.Text = " " + value.ToString();
                    progresstotal.SubscriptText = "%";
                    // Stocks, Quantités and Nombre_Ventes are integer sums or counts, so they go
                    // through Convert.ToInt32 instead of a cast.
                    int Stock = Convert.ToInt32(read["Stocks"]);
                    if (Stock >= 100)
                    {
                        value = 100;

                    }
                    else if (Stock > 50)
                    {
                        value = 80;
                    }
                    else if (Stock <= 50)
                    {
                        value = 40;
                    }
                    else if (Stock < 50)
                    {
                        value = 20;

                    }
                    lbstockactu1.Text = " " + Stock.ToString();
                    progresslbstockactu.Value = value;
                    progresslbstockactu.Text = " " + value.ToString();
                    progresslbstockactu.SubscriptText = "%";
                    int Quantity = Convert.ToInt32(read["Quantités"]);
                    if (Quantity >= 100)
                    {
                        value = 100;

                    }
                    else if (Quantity > 50)
                    {
                        value = 80;
                    }
                    else if (Quantity <= 50)
                    {
                        value = 40;
                    }
                    else if (Quantity < 50)
                    {
                        value = 20;

                    }
                    lbquantité1.Text = " " + Quantity.ToString();
                    progresslbquantité.Value = value;
                    progresslbquantité.Text = " " + value.ToString();
                    progresslbquantité.SubscriptText = "%";
                    int Total_Sale = Convert.ToInt32(read["Nombre_Ventes"]);
                    if (Total_Sale >= 100)
                    {
                        value = 100;

                    }
                    else if (Total_Sale > 50)
                    {
                        value = 80;
                    }
                    else if (Total_Sale <= 50)
                    {
                        value = 40;
                    }
                    else if (Total_Sale < 50)
                    {
                        value = 20;

                    }
                    lbtotalvente1.Text = " " + Total_Sale.ToString();
                    progresslbtotalvente.Value = value;
                    progresslbtotalvente.Text = " "+value.ToString();
                    progresslbtotalvente.SubscriptText = "%";
                }
                // Closing here, and again in the catch block, frees the shared connection for the
                // next selection.
                conn.Close();
            }
            catch (Exception a)
            {
                conn.Close();
                MessageBox.Show(a.Message);
            }
        }

        /// <summary>
        /// Returns the panel to its empty state: clears the combo text, zeroes every gauge, blanks
        /// the gauge texts and empties all six figure labels.
        /// </summary>
        private void btnRafraich_Click(object sender, EventArgs e)
        {
            cmbselect.Text = "";
            progresslbstockactu.Text = "";
            progresslbstockactu.Value = 0;
            progresslbquantité.Text = "";
            progresslbquantité.Value = 0;
            progresstotal.Text = "";
            progresstotal.Value = 0;
            progresslbtotalvente.Text = "";
            progresslbtotalvente.Value = 0;
            progressrecette.Text = "";
            progressrecette.Value = 0;
            progressbenefice.Text = "";
            progressbenefice.Value = 0;
            lbrecette1.Text = "";
            lbbenefice1.Text = "";
            lbtotalprix1.Text = "";
            lbstockactu1.Text = "";
            lbtotalvente1.Text = "";
            lbquantité1.Text = "";
        }
        private void GetChartGraph()
        {
            // The four-digit current year, compared as text with the Annee column.
            string Annee = DateTime.Now.ToString("yyyy");
            try
            {
                conn.Open();
                // Filtering and grouping on one year yields at most one row: that year's invoice
                // totals plus benéfices. A year with no invoices returns no row, and the chart
                // stays empty.
                SQLiteCommand cmd = new SQLiteCommand("select Annee as Year ,sum(cast(replace(Total,',','.') as float) + cast(replace(Benéfices,',','.') as float)) as Total_Price from Factures where Annee=@annee " +
                                                "group by Annee order by Annee", conn);
                cmd.Parameters.AddWithValue("@annee", Annee);
                SQLiteDataReader read = cmd.ExecuteReader();
                // Each call adds another title; only the constructor calls this method.
                chart1.Titles.Add("titre").Text = "Turnover of the Year '"+Annee+"'";
                while (read.Read())
                {
                    // The sum is parsed from its string form into a double for the pie point
                    // labelled with the year.
                    chart1.Series["Year"].Points.AddXY(read["Year"], Convert.ToDouble(read["Total_Price"].ToString()));
                }
                conn.Close();
            }
            catch (Exception se)
            {
                conn.Close();
                MessageBox.Show(se.Message);
            }
        }
        private void GetChartGraph2()
        {
            string Annee = DateTime.Now.ToString("yyyy");
            try
            {
                conn.Open();
                // One point per month of the current year. Unlike the first chart, it sums only
                // total, not benéfices. Grouping by Refmois as well as MoisAng lets ORDER BY
                // Refmois set the order of the months.
                SQLiteCommand cmd = new SQLiteCommand("select MoisAng ,sum(cast(replace(Factures.total,',','.') as float)) as Total_Price from Factures where Annee=@annee group by MoisAng,Refmois " +
                                                  "ORDER BY Refmois ASC", conn);
                cmd.Parameters.AddWithValue("@annee", Annee);
                SQLiteDataReader read = cmd.ExecuteReader();
                chart2.Titles.Add("titre").Text = "Statistics On Sales Achieved Per Month the year '" + Annee + "'";
                while (read.Read())
                {
                    // X is the MoisAng text. The designer marks this series as X-indexed, so the
                    // points are spaced evenly in the order they are read.
                    chart2.Series["Month"].Points.AddXY(read["MoisAng"], Convert.ToDouble(read["Total_Price"].ToString()));
                }
                conn.Close();
            }
            catch (Exception se)
            {
                conn.Close();
                MessageBox.Show(se.Message);
            }
        }
    }
}
