/*
 * Drives the product screen through its private controls and handlers against a fresh database. It
 * covers adding with validation and a duplicate-barcode check, editing and deleting the row picked
 * in the grid, live search, the computed stock value, and the low-stock panel with its blinking
 * count. Fill types a complete product into the form, while AddProduct skips the screen and
 * inserts a row with a PNG photo straight into Produits.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using GC_Application;
using Xunit;

public class ProductTests : DatabaseTest
{
    private static void Fill(HomeProduit screen, string barcode, string name)
    {
        Ui.Get<TextBox>(screen, "txtcodebarre").Text = barcode;
        Ui.Get<TextBox>(screen, "txtproduit").Text = name;
        Ui.Get<ComboBox>(screen, "cmbcat").SelectedItem = "Boissons";
        // With a stock of 8, this purchase price gives the total of 100 that the add test expects
        // to be saved.
        Ui.Get<TextBox>(screen, "txtprixdachat").Text = "12.5";
        Ui.Get<TextBox>(screen, "txtprixvente").Text = "15";
        Ui.Get<TextBox>(screen, "txtstock").Text = "8";
        Ui.Get<TextBox>(screen, "txtstockalert").Text = "2";
    }

    private void AddProduct(string barcode, string name, int stock, int alert)
    {
        MemoryStream photo = new MemoryStream();
        // A 5 by 4 PNG, so the row-click test can tell the stored photo apart from the 4 by 4
        // images set through the screen.
        new Bitmap(5, 4).Save(photo, ImageFormat.Png);
        Scalar("insert into Produits(code_barre,nom_pro,nom_cat,prix_achat,prix_vente,stock,stock_alert,cat_id,total,image) values (@p0,@p1,'Boissons',2,3,@p2,@p3,2,6,@p4)",
            barcode, name, stock, alert, photo.ToArray());
    }

    [Fact]
    public void Add_needs_every_field_and_a_photo_and_refuses_a_barcode_twice()
    {
        using (Dialogs dialogs = new Dialogs())
        using (HomeProduit screen = new HomeProduit())
        {
            screen.Show();
            Fill(screen, "111", "Jus");
            // There is no photo yet, so this click raises only the empty-fields box and saves
            // nothing.
            Ui.Click(screen, "btnajouter_Click");
            Ui.Get<PictureBox>(screen, "pimage").Image = new Bitmap(4, 4);
            Ui.Click(screen, "btnajouter_Click");
            Assert.Equal(new[] { "les champs vide", "Ajouter" }, dialogs.Captions);
            // 'Boissons' is stored as cat_id 2, and total is 12.5 times 8.
            Assert.Equal(1L, Scalar("select count(*) from Produits where code_barre='111' and nom_pro='Jus' and cat_id=2 and total=100 and length(image)>0"));
            Assert.Equal("", Ui.Get<TextBox>(screen, "txtproduit").Text);
            Assert.Equal(1, Ui.Get<DataGridView>(screen, "datagridPro").Rows.Count);

            Fill(screen, "111", "Jus bis");
            Ui.Get<PictureBox>(screen, "pimage").Image = new Bitmap(4, 4);
            Ui.Click(screen, "btnajouter_Click");
            Assert.Equal("ça existe", dialogs.Captions[2]);
            Assert.Equal(1L, Scalar("select count(*) from Produits"));

            // With the grid narrowed to nothing, the duplicate check still finds the stored
            // barcode, so it doesn't depend on what the grid shows.
            Ui.Get<TextBox>(screen, "txtrecherche1").Text = "Zz";
            Fill(screen, "111", "Jus ter");
            Ui.Get<PictureBox>(screen, "pimage").Image = new Bitmap(4, 4);
            Ui.Click(screen, "btnajouter_Click");
            Assert.Equal("ça existe", dialogs.Captions[3]);
            Assert.Equal(1L, Scalar("select count(*) from Produits"));
        }
    }

    [Fact]
    public void A_row_click_fills_the_fields_then_modify_and_delete_change_that_row()
    {
        AddProduct("333", "Eau", 20, 5);
        using (Dialogs dialogs = new Dialogs())
        using (HomeProduit screen = new HomeProduit())
        {
            screen.Show();
            DataGridView grid = Ui.Get<DataGridView>(screen, "datagridPro");
            Fill(screen, "333", "Eau");
            Ui.Click(screen, "btnmodifier_Click");
            Ui.Click(screen, "btnRafraichir_Click");
            // Modify before any row is picked shows one box, and refresh shows one with an empty
            // caption.
            Assert.Equal(new[] { "Modifier", "" }, dialogs.Captions);
            Assert.Equal(1, grid.Rows.Count);
            // Column 7 holds the photo, which the row click copies back into the picture box at
            // its stored 5 by 4 size.
            Assert.IsType<DataGridViewImageColumn>(grid.Columns[7]);
            Ui.Call(screen, "datagridPro_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("333", Ui.Get<TextBox>(screen, "txtcodebarre").Text);
            Assert.Equal("Eau", Ui.Get<TextBox>(screen, "txtproduit").Text);
            Assert.Equal("Boissons", Ui.Get<ComboBox>(screen, "cmbcat").Text);
            Assert.Equal("20", Ui.Get<TextBox>(screen, "txtstock").Text);
            Assert.Equal("5", Ui.Get<TextBox>(screen, "txtstockalert").Text);
            Assert.Equal(new Size(5, 4), Ui.Get<PictureBox>(screen, "pimage").Image.Size);

            Ui.Get<TextBox>(screen, "txtproduit").Text = "Eau minérale";
            Ui.Click(screen, "btnmodifier_Click");
            Assert.Equal("Eau minérale", Scalar("select nom_pro from Produits where code_barre='333'"));

            // Clicking column 0 of the same row picks it just as column 1 did.
            Ui.Call(screen, "datagridPro_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
            Ui.Click(screen, "btnsupprimer_Click");
            Assert.Equal(0L, Scalar("select count(*) from Produits"));
            Assert.Equal(0, grid.Rows.Count);
            // Once a row is picked, modify and delete each raise two boxes. Dialogs answers Yes,
            // so the delete goes through.
            Assert.Equal(new[] { "Modifier", "", "Modifier", "Modifier", "Supprimer", "Supprimer" }, dialogs.Captions);
        }
    }

    [Fact]
    public void Search_lists_the_products_whose_name_begins_with_the_text()
    {
        AddProduct("1", "Riz", 10, 2);
        AddProduct("2", "Sucre", 10, 2);
        AddProduct("3", "Riz long", 10, 2);
        using (new Dialogs())
        using (HomeProduit screen = new HomeProduit())
        {
            screen.Show();
            DataGridView grid = Ui.Get<DataGridView>(screen, "datagridPro");
            // Setting the text alone refilters the grid, with no button: both names beginning with
            // 'Ri' stay and Sucre goes.
            Ui.Get<TextBox>(screen, "txtrecherche1").Text = "Ri";
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal("Riz long", grid.Rows[1].Cells[1].Value);
            Ui.Click(screen, "btnRafraichir_Click");
            Assert.Equal(3, grid.Rows.Count);
        }
    }

    [Fact]
    public void The_total_is_purchase_price_times_whole_stock()
    {
        using (new Dialogs())
        using (HomeProduit screen = new HomeProduit())
        {
            TextBox stock = Ui.Get<TextBox>(screen, "txtstock");
            Ui.Get<TextBox>(screen, "txtprixdachat").Text = "12.5";
            stock.Text = "8";
            // The total follows each text change: 12.5 times 8 is 100, and a stock with a fraction
            // empties it.
            Assert.Equal("100", Ui.Get<TextBox>(screen, "txttotal").Text);
            stock.Text = "8.5";
            Assert.Equal("", Ui.Get<TextBox>(screen, "txttotal").Text);
        }
    }

    [Fact]
    public void The_stock_alert_panel_lists_the_products_at_their_alert_level_and_blinks_their_count()
    {
        AddProduct("1", "Lait", 1, 5);
        AddProduct("2", "Thé", 10, 5);
        using (Dialogs dialogs = new Dialogs())
        using (HomeProduit screen = new HomeProduit())
        {
            // The box appears during construction, before Show. Lait, with stock 1 against an
            // alert of 5, is listed, and Thé with 10 is not.
            Assert.Equal(new[] { "Alerte stock" }, dialogs.Captions);
            DataGridView alerts = Ui.Get<DataGridView>(screen, "datagristock");
            Assert.Equal(1, alerts.Rows.Count);
            Assert.Equal("Lait", alerts.Rows[0].Cells[0].Value);
            Label count = Ui.Get<Label>(screen, "lbcount");
            Assert.Equal("1", count.Text);

            DataGridViewCellFormattingEventArgs cell = new DataGridViewCellFormattingEventArgs(0, 0, "Lait", typeof(string), new DataGridViewCellStyle());
            // The formatting handler paints the alert cell red.
            Ui.Call(screen, "datagristock_CellFormatting", alerts, cell);
            Assert.Equal(Color.Red, cell.CellStyle.BackColor);

            screen.Show();
            Timer timer1 = Ui.Get<Timer>(screen, "timer1"), timer2 = Ui.Get<Timer>(screen, "timer2");
            // Each tick toggles the count's visibility and hands over to the other timer, so the
            // two timers alternate to blink the count.
            Ui.Click(screen, "timer1_Tick");
            Assert.False(count.Visible);
            Assert.True(timer2.Enabled && !timer1.Enabled);
            Ui.Click(screen, "timer2_Tick");
            Assert.True(count.Visible);
            Assert.True(timer1.Enabled && !timer2.Enabled);
        }
    }
}
