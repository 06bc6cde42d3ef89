/*
 * Builds the main window: a dark left column of buttons, each opening a screen form inside the
 * page panel or, for Abonnement, a modal popup. ShowScreen disposes whatever page holds before
 * embedding the new form, so only one screen lives there at a time.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GC_Application
{
    // The main window: one button per screen; each screen opens in the page panel.
    public class MainForm : Form
    {
        private readonly Panel page = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly FlowLayoutPanel menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 190, FlowDirection = FlowDirection.TopDown, BackColor = Color.FromArgb(3, 34, 76) };

        public MainForm()
        {
            Text = "GC Application";
            ClientSize = new Size(1268, 615);
            AddButton("Produits", () => ShowScreen(new HomeProduit()));
            AddButton("The goods", () => ShowScreen(new HomeMarchandiseAng()));
            AddButton("Best-selling products", () => ShowScreen(new HomeProPlusVendue()));
            AddButton("Recipes per Day", () => ShowScreen(new HomeRecetteAng()));
            AddButton("Company Info", () => ShowScreen(new HomeSocieteAng()));
            AddButton("Statistics", () => ShowScreen(new HomeStatistiqueAng()));
            AddButton("Abonnement", () =>
            {
                using (HomeAbonnementCon1 popup = new HomeAbonnementCon1())
                    popup.ShowDialog(this);
            });
            // page is added before menu because docking is laid out from the back of the z-order:
            // menu takes its left strip first and page fills the rest. Swapped, the page would run
            // under the menu.
            Controls.Add(page);
            Controls.Add(menu);
        }

        private void AddButton(string title, Action open)
        {
            Button button = new Button { Text = title, Size = new Size(180, 44), FlatStyle = FlatStyle.Flat, ForeColor = Color.White };
            button.Click += (s, e) => open();
            menu.Controls.Add(button);
        }

        private void ShowScreen(Form screen)
        {
            // ToList copies the controls first, since disposing a control removes it from
            // page.Controls during the loop.
            foreach (Control old in page.Controls.Cast<Control>().ToList())
                old.Dispose();
            // A form must stop being top-level before it can be added as a child control.
            screen.TopLevel = false;
            screen.Location = Point.Empty;
            page.Controls.Add(screen);
            screen.Show();
        }
    }
}
