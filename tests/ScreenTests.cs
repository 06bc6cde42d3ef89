/*
 * Drives the report screens against the same seeded sales: the goods list, best sellers, receipts,
 * company details, statistics and the subscription form, then the main window's navigation and
 * database creation. Each test seeds rows, opens Dialogs before the screen, sets filter controls
 * through Ui and calls handlers by name. It then checks grid rows, currency-prefixed totals, the
 * preview page count recorded by Dialogs, and the Book1.csv export written into the test's folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GC_Application;
using Xunit;

public class GoodsTests : DatabaseTest
{
    [Fact]
    public void Goods_list_filter_total_print_and_export()
    {
        Sales();
        using (Dialogs dialogs = new Dialogs())
        using (HomeMarchandiseAng screen = new HomeMarchandiseAng())
        {
            screen.Show();
            DataGridView grid = Ui.Get<DataGridView>(screen, "datagridMarchandise");
            Assert.Equal(2, grid.Rows.Count);
            Ui.Click(screen, "btnCalcul_Click");
            // The total sums the Amount column: 100 for Riz plus 20 for Sucre.
            Assert.Equal("GNF 120", Ui.Get<Label>(screen, "lbtotalvenet").Text);

            // Picking a product filters the grid at once, but the total changes only when
            // recalculated, giving 20.
            Ui.Get<ComboBox>(screen, "cmbfiltrePro").SelectedItem = "Sucre";
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Sucre", grid.Rows[0].Cells[0].Value);
            Ui.Click(screen, "btnCalcul_Click");
            Assert.Equal("GNF 20", Ui.Get<Label>(screen, "lbtotalvenet").Text);

            Ui.Click(screen, "btnImpri_Click");
            Assert.Equal(new[] { 1 }, dialogs.PreviewPages);
            Ui.Click(screen, "btnExportExcel_Click");
            // The export writes the visible rows under the grid's column headers.
            Assert.Equal(new[] { "Products,Purchasing_price,Inventory,Amount", "Sucre,2,10,20" }, File.ReadAllLines("Book1.csv"));

            Ui.Click(screen, "btnRafraich_Click");
            Assert.Equal(2, grid.Rows.Count);
        }
    }
}

public class BestSellingTests : DatabaseTest
{
    [Fact]
    public void Best_selling_list_filters_total_print_and_export()
    {
        Sales();
        using (Dialogs dialogs = new Dialogs())
        using (HomeProPlusVendue screen = new HomeProPlusVendue())
        {
            screen.Show();
            DataGridView grid = Ui.Get<DataGridView>(screen, "datagridProdPdv");
            Assert.Equal(new object[] { "Riz", "Riz", "Sucre" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
            // The two Riz invoices of one day merge into a row with quantity 5. The other Riz day
            // has 4 and Sucre has 1, so the quantity total is 5 + 4 + 1 = 10.
            Assert.Equal(5L, grid.Rows[0].Cells[3].Value);
            Ui.Click(screen, "btnCalcul_Click");
            Assert.Equal("GNF 10", Ui.Get<Label>(screen, "lbsommeq").Text);

            Ui.Get<DateTimePicker>(screen, "datedebut").Value = new DateTime(2026, 11, 30);
            Ui.Get<DateTimePicker>(screen, "datefin").Value = new DateTime(2026, 12, 31);
            // The range keeps the two later days and drops the earlier Riz sale.
            Ui.Click(screen, "btnfilter_Click");
            Assert.Equal(new object[] { "2026-12-01", "2026-12-05" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));

            // Picking Sucre narrows the filtered rows to one, which print and export then use.
            Ui.Get<ComboBox>(screen, "comselectproduit").SelectedItem = "Sucre";
            Assert.Equal(1, grid.Rows.Count);
            Ui.Click(screen, "btnImpri_Click");
            Assert.Equal(new[] { 1 }, dialogs.PreviewPages);
            Ui.Click(screen, "btnExportExcel_Click");
            Assert.Equal("2026-12-05,11:00,Sucre,1", File.ReadAllLines("Book1.csv")[1]);

            Ui.Click(screen, "btnRafraich_Click");
            // Refresh drops both the date filter and the product filter.
            Assert.Equal(3, grid.Rows.Count);
        }
    }
}

public class ReceiptTests : DatabaseTest
{
    [Fact]
    public void Receipts_list_filters_total_print_and_export()
    {
        Sales();
        using (Dialogs dialogs = new Dialogs())
        using (HomeRecetteAng screen = new HomeRecetteAng())
        {
            screen.Show();
            DataGridView grid = Ui.Get<DataGridView>(screen, "datagrirecette");
            // The day with two Riz invoices is one row of 30.5 + 20 = 50.5, read from the
            // comma-decimal text.
            Assert.Equal(new object[] { "2026-11-20", "2026-12-01", "2026-12-05" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            Assert.Equal(50.5, grid.Rows[1].Cells[3].Value);
            Ui.Click(screen, "btnCalcul_Click");
            // 40 + 50.5 + 3 = 93.5 over all rows.
            Assert.Equal("GNF 93.5", Ui.Get<Label>(screen, "lbtotalrecette").Text);

            Ui.Get<DateTimePicker>(screen, "datedebut").Value = new DateTime(2026, 11, 30);
            Ui.Get<DateTimePicker>(screen, "datefin").Value = new DateTime(2026, 12, 2);
            Ui.Click(screen, "btnfilter_Click");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Riz", grid.Rows[0].Cells[1].Value);

            // The search reaches beyond the date filter: Sucre's sale lies outside the range set
            // above, yet it is the row found.
            Ui.Get<TextBox>(screen, "txtrecherche").Text = "Su";
            Assert.Equal("Sucre", grid.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            Ui.Click(screen, "btnImpri_Click");
            Assert.Equal(new[] { 1 }, dialogs.PreviewPages);
            Ui.Click(screen, "btnExportExcel_Click");
            Assert.Equal("Dates,Product,Quantity,Amounts", File.ReadAllLines("Book1.csv")[0]);

            Ui.Click(screen, "btnRafraich_Click");
            Assert.Equal(3, grid.Rows.Count);
            // Refresh also clears the total.
            Assert.Equal("", Ui.Get<Label>(screen, "lbtotalrecette").Text);
        }
    }
}

public class CompanyTests : DatabaseTest
{
    [Fact]
    public void Company_info_is_edited_from_the_picked_row()
    {
        using (Dialogs dialogs = new Dialogs())
        using (HomeSocieteAng screen = new HomeSocieteAng())
        {
            screen.Show();
            // Nothing is picked yet, so modify reports empty fields.
            Ui.Click(screen, "btnmodifier_Click");
            Assert.Equal(new[] { "empty fields" }, dialogs.Captions);

            DataGridView grid = Ui.Get<DataGridView>(screen, "datagrisociété");
            // The schema seeds one company row, and clicking it fills the form from that row.
            Ui.Call(screen, "datagrisociété_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("My company", Ui.Get<TextBox>(screen, "txtsociete").Text);
            Assert.Equal("GNF", Ui.Get<ComboBox>(screen, "comboxsociete").Text);
            Ui.Get<TextBox>(screen, "txtsociete").Text = "Boutique";
            Ui.Get<ComboBox>(screen, "comboxsociete").Text = "€";
            Ui.Click(screen, "btnmodifier_Click");
            Assert.Equal("INFORMATION.", dialogs.Captions[1]);
            // The change is written to row 1, the grid reloads with it, and the form is cleared.
            Assert.Equal("Boutique|€", Scalar("select nom || '|' || monnaie from Societes where id=1"));
            Assert.Equal("Boutique", grid.Rows[0].Cells[1].Value);
            Assert.Equal("", Ui.Get<TextBox>(screen, "txtid").Text);
        }
    }
}

public class StatisticsTests : DatabaseTest
{
    [Fact]
    public void Statistics_grid_product_detail_and_charts()
    {
        Sales();
        using (Dialogs dialogs = new Dialogs())
        using (HomeStatistiqueAng screen = new HomeStatistiqueAng())
        {
            screen.Show();
            // Before a product is chosen, the grid lists both products and the gauge stays at
            // zero.
            Assert.Equal(2, Ui.Get<DataGridView>(screen, "datagriSta").Rows.Count);
            Assert.Equal(0, Ui.Get<CircularProgressBar.CircularProgressBar>(screen, "progressrecette").Value);

            Ui.Get<ComboBox>(screen, "cmbselect").SelectedItem = "Riz";
            Assert.Empty(dialogs.Captions);
            // For Riz: receipts are 30.5 + 20 + 40 = 90.5, profit is 6 + 4 + 8 = 18, and quantity
            // is 3 + 2 + 4 = 9 over 3 invoices. Receipts plus profit, 108.5, goes to the label and
            // to the grid's Prix_Total cell.
            Assert.Equal("GNF 90.5", Ui.Get<Label>(screen, "lbrecette1").Text);
            Assert.Equal("GNF 18", Ui.Get<Label>(screen, "lbbenefice1").Text);
            Assert.Equal(" 1", Ui.Get<Label>(screen, "lbstockactu1").Text);
            Assert.Equal(" 9", Ui.Get<Label>(screen, "lbquantité1").Text);
            Assert.Equal(" 3", Ui.Get<Label>(screen, "lbtotalvente1").Text);
            CircularProgressBar.CircularProgressBar gauge = Ui.Get<CircularProgressBar.CircularProgressBar>(screen, "progressrecette");
            Assert.Equal(80, gauge.Value);
            Assert.Equal(" 80", gauge.Text);
            Assert.Equal("%", gauge.SubscriptText);
            Assert.Equal("GNF 108.5", Ui.Get<Label>(screen, "lbtotalprix1").Text);
            Assert.Equal(108.5, Ui.Get<DataGridView>(screen, "datagriSta").Rows[0].Cells["Prix_Total"].Value);
            foreach (string small in new[] { "progressbenefice", "progresslbstockactu", "progresslbquantité", "progresslbtotalvente" })
                Assert.Equal(40, Ui.Get<CircularProgressBar.CircularProgressBar>(screen, small).Value);

            // All four invoices carry the current year, so the yearly chart has one point of
            // amounts plus profits, 93.5 + 19 = 112.5. The monthly points hold amounts only, 40
            // and 30.5 + 20 + 3 = 53.5, earlier month first.
            DataPoint year = Ui.Get<Chart>(screen, "chart1").Series["Year"].Points.Single();
            Assert.Equal(DateTime.Now.ToString("yyyy"), year.XValue);
            Assert.Equal(112.5, year.YValue);
            Assert.Equal(new object[] { "November", "December" }, Ui.Get<Chart>(screen, "chart2").Series["Month"].Points.Select(p => p.XValue));
            Assert.Equal(new[] { 40.0, 53.5 }, Ui.Get<Chart>(screen, "chart2").Series["Month"].Points.Select(p => p.YValue));

            Scalar("insert into Factures values ('2026-12-06','12:00','Sucre',2,1,'40,00','30,00',0,'2026','December',12)");
            // Reselecting reads the database again, so the invoice inserted after the screen
            // opened is counted.
            Ui.Get<ComboBox>(screen, "cmbselect").SelectedItem = "Sucre";
            Assert.Equal(40, gauge.Value);
            Assert.Equal(80, Ui.Get<CircularProgressBar.CircularProgressBar>(screen, "progresstotal").Value);

            // Refresh resets the gauges and labels.
            Ui.Click(screen, "btnRafraich_Click");
            Assert.Equal(0, gauge.Value);
            Assert.Equal("", Ui.Get<Label>(screen, "lbrecette1").Text);
        }
    }
}

public class SubscriptionTests : DatabaseTest
{
    [Fact]
    public void Subscription_refuses_an_empty_field_and_another_date()
    {
        using (Dialogs dialogs = new Dialogs())
        using (HomeAbonnementCon1 screen = new HomeAbonnementCon1())
        {
            // The constructor fills the name field, so the form needn't be shown.
            Assert.Equal("GC Application", Ui.Get<TextBox>(screen, "txtnompro").Text);
            Ui.Get<TextBox>(screen, "txtNjr").Text = "12";
            // The update date is still empty, so the empty-field box appears.
            Ui.Click(screen, "btnajouter_Click");
            Ui.Get<TextBox>(screen, "txtDmiseAj").Text = "2027-01-01";
            Ui.Click(screen, "btnajouter_Click");
            Assert.Equal(new[] { "le champs vide", "Erreur" }, dialogs.Captions);
            // With the date filled, the add is refused with an error, and mois stays '1'.
            Assert.Equal("1", Scalar("select mois from Activations"));
        }
    }
}

public class StartTests : DatabaseTest
{
    [Fact]
    public void The_main_window_opens_each_screen_in_its_page_and_the_subscription_as_a_dialog()
    {
        using (Dialogs dialogs = new Dialogs())
        using (MainForm main = new MainForm())
        {
            main.Show();
            // FlowLayoutPanel derives from Panel, so it is excluded to find the page panel.
            Panel page = main.Controls.OfType<Panel>().Single(p => !(p is FlowLayoutPanel));
            Button[] buttons = main.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().ToArray();
            Type[] screens = { typeof(HomeProduit), typeof(HomeMarchandiseAng), typeof(HomeProPlusVendue), typeof(HomeRecetteAng), typeof(HomeSocieteAng), typeof(HomeStatistiqueAng) };
            for (int i = 0; i < screens.Length; i++)
            {
                Form before = page.Controls.OfType<Form>().SingleOrDefault();
                // Each of the first six buttons shows its screen as a non-top-level form inside
                // the page and disposes the screen shown before it.
                buttons[i].PerformClick();
                Form screen = page.Controls.OfType<Form>().Single();
                Assert.IsType(screens[i], screen);
                Assert.True(screen.Visible && !screen.TopLevel);
                Assert.True(before == null || before.IsDisposed);
                if (screen is HomeSocieteAng)
                    Assert.True(Ui.Get<DataGridView>(screen, "datagrisociété").DisplayedRowCount(false) >= 1);
            }
            // The seventh button opens the subscription form modally instead, and its caption is
            // the class name.
            buttons[6].PerformClick();
            Assert.Equal(new[] { "HomeAbonnementCon1" }, dialogs.Captions);
            Assert.IsType<HomeAbonnementCon1>(dialogs.Forms.Single());
        }
    }

    [Fact]
    public void The_database_is_made_only_when_its_file_is_missing()
    {
        Scalar("update Societes set nom='Kept'");
        // The file already exists, so CreateDatabase leaves the edited row and the three seeded
        // categories alone.
        Program.CreateDatabase();
        Assert.Equal("Kept", Scalar("select nom from Societes"));
        Assert.Equal(3L, Scalar("select count(*) from Categories"));
    }
}
