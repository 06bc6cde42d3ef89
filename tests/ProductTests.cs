using System;
using System.Drawing;
using System.Windows.Forms;
using GC_Application;
using Xunit;

public class ProductTests : DatabaseTest
{
    [Fact]
    public void Probe()
    {
        using (Dialogs dialogs = new Dialogs())
        using (HomeProduit screen = new HomeProduit())
        {
            screen.Show();
            Ui.Get<TextBox>(screen, "txtcodebarre").Text = "111";
            Ui.Get<TextBox>(screen, "txtproduit").Text = "Riz";
            Ui.Get<ComboBox>(screen, "cmbcat").Text = "Alimentation";
            Ui.Get<TextBox>(screen, "txtprixdachat").Text = "12.5";
            Ui.Get<TextBox>(screen, "txtprixvente").Text = "15";
            Ui.Get<TextBox>(screen, "txtstock").Text = "8";
            Ui.Get<TextBox>(screen, "txtstockalert").Text = "2";
            Ui.Get<PictureBox>(screen, "pimage").Image = new Bitmap(4, 4);
            Assert.Equal("100", Ui.Get<TextBox>(screen, "txttotal").Text);
            Ui.Click(screen, "btnajouter_Click");
            Assert.Equal(new[] { "Ajouter" }, dialogs.Captions);
            var grid = Ui.Get<DataGridView>(screen, "datagridPro");
            Assert.Equal(1, grid.Rows.Count);
            Assert.IsType<byte[]>(grid.Rows[0].Cells[7].Value);
        }
    }
}
