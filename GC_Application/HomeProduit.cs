/*
 * Manages a product catalogue held in a SQLite database, through a form with entry fields, a
 * product grid, a stock-alert grid and buttons that add, modify and delete rows of the Produits
 * table. The database methods share one connection field: most open it for a single operation and
 * close it again on success or in the catch, so each one expects it to be closed on entry. The
 * constructor fills the category list, clears the fields, loads both grids and then reports the
 * alert count. Clicking a grid row copies its cells into the fields, and the buttons write those
 * fields back, keyed on the barcode.
 */
using Bunifu.Framework.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GC_Application
{
    public class HomeProduit : Form
    {
        private const uint WM_SYSCOMMAND = 274U;
        private const uint SC_RESTORE = 61728U;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtcodebarre;
        private TextBox txtproduit;
        private TextBox txtprixvente;
        private TextBox txtprixdachat;
        private Label label7;
        private Label label8;
        private TextBox txtstock;
        private Button btnajouter;
        private Button btnmodifier;
        private ComboBox cmbcat;
        private Label label6;
        private TextBox txtstockalert;
        private Button btnsupprimer;
        private Button btnRafraichir;
        private Label lbcount;
        private TextBox txtcatid;
        private TextBox txttotal;
        private GroupBox groupBox2;
        private BunifuCustomDataGrid datagridPro;
        private VScrollBar scrolPro;
        private Panel panel2;
        private BunifuElipse bunifuElipse1;
        private BunifuElipse bunifuElipse2;
        private BunifuCustomDataGrid datagristock;
        private Timer timer1;
        private Timer timer2;
        private Label label12;
        private Button button1;
        private PictureBox pimage;
        private Label label14;
        private Label label13;
        private Button button2;
        private Label label9;
        private TextBox txtrecherche1;
        private PictureBox pictureBox1;

        /// <summary>
        /// Turns off file system redirection for the calling thread, so a 32-bit process on 64-bit
        /// Windows reaches the native System32 folder. The previous state is written to ptr for the
        /// revert call.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);

        /// <summary>
        /// Restores the redirection state saved by the disable call.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(
          IntPtr hWnd,
          uint Msg,
          IntPtr wParam,
          IntPtr lParam);

        /// <summary>
        /// Every command and adapter in the form binds to this one connection. Opening it while it
        /// is already open throws, so each path that opens it closes it before returning.
        /// </summary>
        private SQLiteConnection conn = new SQLiteConnection(Program.conString);
        /// <summary>
        /// Getnomcat, cmbcat_SelectedIndexChanged and CodeExiste each reassign this field, so it
        /// only holds whichever of their commands ran last.
        /// </summary>
        private SQLiteCommand cmd = new SQLiteCommand();
        /// <summary>
        /// Serves both as the process name to look for, with its extension stripped, and as the
        /// file to start.
        /// </summary>
        private string OnScreenKeyboadApplication = "osk.exe";

        /// <summary>
        /// The order of these calls matters. The product grid is loaded before CodeExiste walks its
        /// rows, and GetData fills the alert grid before CountRowColor and Message read its row
        /// count. Because the fields were just cleared, CodeExiste only scans the grid and skips
        /// its database query.
        /// </summary>
        public HomeProduit()
        {
            this.InitializeComponent();
            this.Getnomcat();
            this.Effacer();
            this.DisplayProd();
            this.CodeExiste();
            this.Getnomproduit();
            this.GetData();
            this.CountRowColor();
            this.Message();
            this.GetQuantite();
        }

        /// <summary>
        /// Rebuilds the category combo items from every nom_cat in Categories, in the order the
        /// query returns them. The adapter fill supplies the rows.
        /// </summary>
        private void Getnomcat()
        {
            try
            {
                // Clearing first means a second call replaces the list instead of appending to it.
                this.cmbcat.Items.Clear();
                this.conn.Open();
                this.cmd = this.conn.CreateCommand();
                this.cmd.CommandType = CommandType.Text;
                this.cmd.CommandText = "select nom_cat from Categories";
                this.cmd.ExecuteNonQuery();
                DataTable dataTable = new DataTable();
                new SQLiteDataAdapter(this.cmd).Fill(dataTable);
                foreach (DataRow row in dataTable.Rows)
                    this.cmbcat.Items.Add(row["nom_cat"].ToString());
                this.conn.Close();
            }
            catch (Exception ex)
            {
                this.conn.Close();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the chosen category name and puts its cat_id in txtcatid. The add and modify
        /// buttons store that value as cat_id.
        /// </summary>
        private void cmbcat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.cmd = new SQLiteCommand("select * from Categories where nom_cat=@NOMCAT", this.conn);
                // If the name has no matching row, the loop never runs and txtcatid keeps its
                // previous value.
                this.cmd.Parameters.AddWithValue("@NOMCAT", this.cmbcat.Text);
                this.conn.Open();
                // This executes the select once without using the result. The reader below runs it
                // again, and the last matching row sets the category id.
                this.cmd.ExecuteNonQuery();
                SQLiteDataReader sqLiteDataReader = this.cmd.ExecuteReader();
                while (sqLiteDataReader.Read())
                {
                    this.txtcatid.Text = sqLiteDataReader["cat_id"].ToString();
                }
                sqLiteDataReader.Close();
                this.conn.Close();
            }
            catch (Exception ex)
            {
                this.conn.Close();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Empties every input and the picture, so the next add starts blank. Clearing txtstock
        /// fires txtstock_TextChanged, whose failed conversion of the empty text leaves the total
        /// empty too.
        /// </summary>
        private void Effacer()
        {
            this.txtcodebarre.Clear();
            this.txtproduit.Clear();
            this.cmbcat.Text = "";
            this.txtcatid.Clear();
            this.txtprixdachat.Clear();
            this.txttotal.Clear();
            this.txtprixvente.Clear();
            this.txtstock.Clear();
            this.txtstockalert.Clear();
            this.pimage.Image = null;
        }

        /// <summary>
        /// Loads every product into the grid. The rest of the form reads the columns by position: 0
        /// barcode, 1 name, 2 category, 3 purchase price, 4 stock, 5 sale price, 6 alert level, 7
        /// image.
        /// </summary>
        private void DisplayProd()
        {
            try
            {
                this.conn.Open();
                // The CASE shows negative stock as 0 in the grid, so a stored -3 appears as 0
                // while the table keeps -3.
                SQLiteDataAdapter adapter = new SQLiteDataAdapter("select code_barre as Codes_Barres,nom_pro as Produits,nom_cat as Catégories,prix_achat as Prix_Achats,CASE WHEN stock <= 0 THEN 0 ELSE stock END as Stocks,prix_vente as Prix_Ventes,stock_alert as Stocks_Alerts,image as Photo from Produits", this.conn);
                new SQLiteCommandBuilder(adapter);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                // Binding a fresh table here replaces any filtered table set by the search box.
                this.datagridPro.DataSource = dataSet.Tables[0];
                ((DataGridViewImageColumn)this.datagridPro.Columns[this.datagridPro.Columns.Count - 1]).ImageLayout = DataGridViewImageCellLayout.Stretch;
                this.conn.Close();
            }
            catch (Exception ex)
            {
                this.conn.Close();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when some grid row has a first cell whose text equals the barcode box
        /// exactly, or, for rows that a name search has left out of the grid, when Produits holds
        /// that barcode.
        /// </summary>
        private bool CodeExiste()
        {
            // The grid is checked first, and the database is queried only when the grid has no
            // match.
            bool exists = false;
            for (int index = 0; index < this.datagridPro.Rows.Count; ++index)
            {
                // Cell 0 is the barcode column, and the match is exact text, so "0123" and "123"
                // count as different codes.
                if (this.datagridPro.Rows[index].Cells[0].Value.ToString() == this.txtcodebarre.Text)
                {
                    exists = true;
                    break;
                }
            }
            // This query finds codes hidden by a name search that narrowed the grid. An empty
            // barcode never reaches it.
            if (!exists && this.txtcodebarre.Text != "")
            {
                this.cmd = new SQLiteCommand("select count(*) from Produits where code_barre=@COBR", this.conn);
                this.cmd.Parameters.AddWithValue("@COBR", this.txtcodebarre.Text);
                try
                {
                    this.conn.Open();
                    // SQLite returns count(*) as a 64-bit integer, and any count above zero means
                    // the code is taken.
                    exists = Convert.ToInt64(this.cmd.ExecuteScalar()) > 0;
                }
                finally
                {
                    // Closing in finally leaves the shared connection closed for the next caller
                    // even if the query throws. The exception still reaches the caller.
                    this.conn.Close();
                }
            }
            return exists;
        }

        /// <summary>
        /// Inserts a new product only when every field, the total and a picture are set, and the
        /// barcode is found neither in the grid nor in the table.
        /// </summary>
        private void btnajouter_Click(object sender, EventArgs e)
        {
            if (this.txtcodebarre.Text == "" || this.txtproduit.Text == "" || (this.txtprixdachat.Text == "" || this.txtprixvente.Text == "") || (this.txtstock.Text == "" || this.txtstockalert.Text == "") || (this.txttotal.Text == "" || this.pimage.Image == null))
                MessageBox.Show("Veuillez remplir tout les champs", "les champs vide", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else if (!this.CodeExiste())
            {
                try
                {
                    this.conn.Open();
                    SQLiteCommand sqLiteCommand = new SQLiteCommand("insert into Produits(code_barre,nom_pro,nom_cat,prix_vente,prix_achat,stock,stock_alert,cat_id,total,image)values(@COBR,@N,@CATE,@PRV,@PRD,@ST,@STA,@CATID,@TOL,@IMG)", this.conn);
                    // The picture is saved in its own RawFormat, so a JPEG file stays JPEG bytes.
                    // These bytes are what DisplayProd later shows in the image column.
                    MemoryStream memoryStream = new MemoryStream();
                    this.pimage.Image.Save(memoryStream, this.pimage.Image.RawFormat);
                    byte[] imageBytes = memoryStream.ToArray();
                    // The barcode, prices, stock, alert level and total are passed as the raw text
                    // of their boxes, without parsing.
                    sqLiteCommand.Parameters.AddWithValue("@COBR", this.txtcodebarre.Text);
                    sqLiteCommand.Parameters.AddWithValue("@N", this.txtproduit.Text);
                    sqLiteCommand.Parameters.AddWithValue("@CATE", this.cmbcat.Text);
                    sqLiteCommand.Parameters.AddWithValue("@PRV", this.txtprixvente.Text);
                    sqLiteCommand.Parameters.AddWithValue("@PRD", this.txtprixdachat.Text);
                    sqLiteCommand.Parameters.AddWithValue("@ST", this.txtstock.Text);
                    sqLiteCommand.Parameters.AddWithValue("@STA", this.txtstockalert.Text);
                    sqLiteCommand.Parameters.AddWithValue("@CATID", this.txtcatid.Text);
                    sqLiteCommand.Parameters.AddWithValue("@TOL", this.txttotal.Text);
                    sqLiteCommand.Parameters.AddWithValue("@IMG", imageBytes);
                    sqLiteCommand.ExecuteNonQuery();
                    // The success box is shown before Close. Any exception after Open is caught
                    // below, where the connection is closed so that the next Open works.
                    MessageBox.Show("Produit ajouter avec succès", "Ajouter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.conn.Close();
                    // Reloading first shows the new row, and clearing afterwards readies the
                    // fields for the next product.
                    this.DisplayProd();
                    this.Effacer();
                }
                catch (Exception ex)
                {
                    this.conn.Close();
                    MessageBox.Show(ex.Message);
                }
            }
            else
                MessageBox.Show("Ce Produit Existe Déja", "ça existe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// After a Yes confirmation, rewrites every column except the barcode for the row whose
        /// code_barre matches the barcode box. Unlike adding, this does not check for a picture, so
        /// pimage.Image must be set, as a grid click sets it. Otherwise the Save call throws and
        /// the catch reports the error.
        /// </summary>
        private void btnmodifier_Click(object sender, EventArgs e)
        {
            if (this.txtcodebarre.Text == "" || this.txtproduit.Text == "" || (this.txtprixdachat.Text == "" || this.txtprixvente.Text == "") || (this.txtstock.Text == "" || this.txtstockalert.Text == ""))
            {
                MessageBox.Show("Veuillez remplir tout les champs", "les champs vide", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (DialogResult.Yes != MessageBox.Show("Vous voulez vraiment Modifier", "Modifier", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                try
                {
                    this.conn.Open();
                    // The barcode box selects the row, so it must still hold the barcode of the
                    // row that was loaded.
                    SQLiteCommand sqLiteCommand = new SQLiteCommand("update Produits set nom_pro=@N, nom_cat=@CATE, prix_vente=@PRV, prix_achat=@PRD, stock=@ST, stock_alert=@STA, cat_id=@CATID,total=@TOL, image=@IMG where code_barre=@COBR ", this.conn);
                    sqLiteCommand.Parameters.AddWithValue("@N", this.txtproduit.Text);
                    sqLiteCommand.Parameters.AddWithValue("@CATE", this.cmbcat.Text);
                    sqLiteCommand.Parameters.AddWithValue("@PRV", this.txtprixvente.Text);
                    sqLiteCommand.Parameters.AddWithValue("@PRD", this.txtprixdachat.Text);
                    sqLiteCommand.Parameters.AddWithValue("@ST", this.txtstock.Text);
                    sqLiteCommand.Parameters.AddWithValue("@STA", this.txtstockalert.Text);
                    sqLiteCommand.Parameters.AddWithValue("@CATID", this.txtcatid.Text);
                    sqLiteCommand.Parameters.AddWithValue("@TOL", this.txttotal.Text);
                    MemoryStream memoryStream = new MemoryStream();
                    this.pimage.Image.Save(memoryStream, this.pimage.Image.RawFormat);
                    sqLiteCommand.Parameters.AddWithValue("@IMG", memoryStream.ToArray());
                    // Parameters bind by name, so adding @COBR last does not affect the match.
                    sqLiteCommand.Parameters.AddWithValue("@COBR", this.txtcodebarre.Text);
                    sqLiteCommand.ExecuteNonQuery();
                    MessageBox.Show("Produit modifier  avec succès", "Modifier", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.conn.Close();
                    this.DisplayProd();
                    this.Effacer();
                }
                catch (Exception ex)
                {
                    this.conn.Close();
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// After a Yes confirmation, deletes the row keyed by the barcode box. The other fields
        /// must be non-empty to get past the check, but only the barcode reaches the query.
        /// </summary>
        private void btnsupprimer_Click(object sender, EventArgs e)
        {
            if (this.txtcodebarre.Text == "" || this.txtproduit.Text == "" || (this.txtprixdachat.Text == "" || this.txtprixvente.Text == "") || (this.txtstock.Text == "" || this.txtstockalert.Text == ""))
            {
                MessageBox.Show("Veuillez remplir tout les champs", "les champs vide", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (DialogResult.Yes != MessageBox.Show("Vous voulez vraiment supprimer", "Supprimer", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                try
                {
                    this.conn.Open();
                    SQLiteCommand sqLiteCommand = new SQLiteCommand("delete from Produits where code_barre=@COBR ", this.conn);
                    sqLiteCommand.Parameters.AddWithValue("@COBR", this.txtcodebarre.Text);
                    sqLiteCommand.ExecuteNonQuery();
                    MessageBox.Show("Produit supprimer avec succès", "Supprimer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.conn.Close();
                    this.DisplayProd();
                    this.Effacer();
                }
                catch (Exception ex)
                {
                    this.conn.Close();
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void txtprixvente_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Lets through only digits, backspace and '.'. Marking the event handled drops any other
        /// key, such as a letter or '-'.
        /// </summary>
        private void txtstock_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != '\b' && keyChar != '.')
                e.Handled = true;
        }

        private void txtprixdachat_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Applies the same digits, backspace and '.' filter as the stock box.
        /// </summary>
        private void txtstockalert_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != '\b' && keyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Recomputes the total whenever the stock text changes, which includes Effacer clearing it
        /// and a grid click filling it.
        /// </summary>
        private void txtstock_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The total is purchase price times stock, e.g. 12.5 and "8" give "100". Stock
                // goes through Convert.ToInt32, so a value such as "8.5" (the KeyPress filter lets
                // '.' through) throws. The catch then empties the total, so no stale one is saved.
                // This only runs when the stock text changes, not when the purchase price changes.
                this.txttotal.Text = (Convert.ToDouble(this.txtprixdachat.Text) * Convert.ToInt32(this.txtstock.Text)).ToString();
            }
            catch
            {
                this.txttotal.Clear();
            }
        }

        /// <summary>
        /// Copies the clicked row into the fields by column position, matching DisplayProd's
        /// select. Reordering that select breaks this mapping. Header clicks give a negative index
        /// and are ignored.
        /// </summary>
        private void datagridPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            try
            {
                // Only the clicked cell is tested for a value. A null there shows the prompt
                // instead of loading the row.
                if (this.datagridPro.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    this.datagridPro.CurrentRow.Selected = true;
                    this.txtcodebarre.Text = this.datagridPro.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
                    this.txtproduit.Text = this.datagridPro.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                    this.cmbcat.Text = this.datagridPro.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
                    this.txtprixdachat.Text = this.datagridPro.Rows[e.RowIndex].Cells[3].FormattedValue.ToString();
                    // The purchase price box is already filled at this point, so setting the stock
                    // here makes txtstock_TextChanged compute the total from this row's values.
                    this.txtstock.Text = this.datagridPro.Rows[e.RowIndex].Cells[4].FormattedValue.ToString();
                    this.txtprixvente.Text = this.datagridPro.Rows[e.RowIndex].Cells[5].FormattedValue.ToString();
                    this.txtstockalert.Text = this.datagridPro.Rows[e.RowIndex].Cells[6].FormattedValue.ToString();
                    // Cell 7 holds the stored image bytes. A cell without bytes fails the byte[]
                    // cast, and the catch shows the message. Image.FromStream needs its stream to
                    // stay open for the life of the image, so the stream is not disposed here.
                    MemoryStream memoryStream = new MemoryStream((byte[])this.datagridPro.Rows[e.RowIndex].Cells[7].Value);
                    this.pimage.Image = Image.FromStream(memoryStream);
                }
                else
                {
                    MessageBox.Show("Veuillez selectionner une colonne !");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void scrolPro_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The scrollbar value is used directly as a row index, so a value of 5 makes row 5
                // the top visible row.
                this.datagridPro.FirstDisplayedScrollingRowIndex = this.datagridPro.Rows[e.NewValue].Index;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs as binding adds rows, so after each load Maximum tracks the last row index. For
        /// example, 20 rows give a Maximum of 19.
        /// </summary>
        private void datagridPro_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                this.scrolPro.Maximum = this.datagridPro.RowCount - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// If the search box held text, clearing it fires its TextChanged handler. That handler
        /// rebinds the grid to every product whose name is not null, right after DisplayProd ran.
        /// </summary>
        private void btnRafraichir_Click(object sender, EventArgs e)
        {
            this.DisplayProd();
            this.txtrecherche1.Clear();
            this.Effacer();
        }

        public void Getnomproduit()
        {
        }

        private void cmbfiltrePro_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the alert grid. The constructor is its only caller, so the list reflects products
        /// as they stood when the form opened. Unlike DisplayProd, it shows stock unclamped, so
        /// negative values appear as they are stored.
        /// </summary>
        private void GetData()
        {
            try
            {
                this.conn.Open();
                // The products at or below their alert level, for the stock-alert panel.
                SQLiteDataAdapter adapter = new SQLiteDataAdapter("select nom_pro as Produits,stock as Stocks,stock_alert as Stocks_Alerts from Produits where stock <= stock_alert", this.conn);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                this.datagristock.DataSource = dataTable;
                this.conn.Close();
            }
            catch (Exception ex)
            {
                this.conn.Close();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Paints every cell of the alert grid white on red, since every row in it meets the alert
        /// condition.
        /// </summary>
        private void datagristock_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            e.CellStyle.BackColor = Color.Red;
            e.CellStyle.ForeColor = Color.White;
        }

        /// <summary>
        /// The row count equals the number of alert products because AllowUserToAddRows is off, so
        /// no blank new row is counted.
        /// </summary>
        public void CountRowColor()
        {
            this.lbcount.Text = this.datagristock.Rows.Count.ToString();
        }

        /// <summary>
        /// Called from the constructor, so this box appears before the form is shown. Nothing
        /// appears when no product is at or below its alert level.
        /// </summary>
        public void Message()
        {
            if (this.datagristock.Rows.Count > 0)
            {
                MessageBox.Show(this.datagristock.Rows.Count.ToString() + " produit(s) en alerte de stock", "Alerte stock", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void HomeProduit_Load(object sender, EventArgs e)
        {
            // timer1 starts a blink cycle in which the two timers hand off to each other, hiding
            // and showing the count label in turn.
            this.timer1.Enabled = true;
            this.timer2.Enabled = false;
            this.txtcodebarre.Focus();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Hides the label and passes control to timer2.
            this.lbcount.Visible = false;
            this.timer1.Enabled = false;
            this.timer2.Enabled = true;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Shows the label again and passes control back to timer1.
            this.lbcount.Visible = true;
            this.timer2.Enabled = false;
            this.timer1.Enabled = true;
        }

        private void GetQuantite()
        {
        }

        private void cmbquant_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnCalcul_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick a .jpg or .png file and shows it in the picture box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "extention|*.jpg; *.png";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // Image.FromFile keeps its file locked while the image lives, so the previous image is
            // disposed to release it.
            this.pimage.Image?.Dispose();
            this.pimage.Image = Image.FromFile(openFileDialog.FileName);
        }

        /// <summary>
        /// Filters the grid by name prefix on each keystroke, so "Ca" matches names that start with
        /// Ca, case-insensitively for ASCII letters. A '%' or '_' typed in the box acts as a LIKE
        /// wildcard. The select keeps DisplayProd's column order, so the CellClick mapping still
        /// holds.
        /// </summary>
        private void txtrecherche1_TextChanged(object sender, EventArgs e)
        {
            SQLiteCommand searchCommand = new SQLiteCommand("select code_barre as Codes_Barres,nom_pro as Produits,nom_cat as Catégories,prix_achat as Prix_Achats,CASE WHEN stock <= 0 THEN 0 ELSE stock END as Stocks,prix_vente as Prix_Ventes,stock_alert as Stocks_Alerts,image as Photo from Produits where nom_pro LIKE @RECH", this.conn);
            searchCommand.Parameters.AddWithValue("@RECH", this.txtrecherche1.Text + "%");
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(searchCommand);
            DataTable dataTable = new DataTable();
            // The connection is closed here, so the adapter opens it for the fill and closes it
            // again.
            adapter.Fill(dataTable);
            this.datagridPro.DataSource = dataTable;
        }

        private void txtResulStock_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAjouStock_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtcodebarre_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (!char.IsDigit(keyChar) && keyChar != '\b' && keyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Starts the on-screen keyboard unless a process with that name is already running. Any
        /// exception in this method is caught and ignored.
        /// </summary>
        public void Myfonction()
        {
            try
            {
                 if (Process.GetProcesses().Where(process => process.ProcessName == Path.GetFileNameWithoutExtension(this.OnScreenKeyboadApplication)).FirstOrDefault() == null)
                {
                    IntPtr oldValue = IntPtr.Zero;
                    bool disabled = false;
                    // On 64-bit Windows, a 32-bit process would be redirected away from the native
                    // System32 folder where osk.exe lives. Redirection is therefore turned off
                    // around the start, and it is reverted afterwards only if turning it off
                    // succeeded.
                    if (Environment.Is64BitOperatingSystem)
                        disabled = HomeProduit.Wow64DisableWow64FsRedirection(ref oldValue);
                    // Disposing the Process object releases only its handle, and the keyboard
                    // keeps running.
                    using (Process process = new Process())
                    {
                        process.StartInfo.FileName = this.OnScreenKeyboadApplication;
                        process.Start();
                        // Waits up to 2000 ms for the keyboard to be ready for input before
                        // redirection is restored.
                        process.WaitForInputIdle(2000);
                    }
                    if (Environment.Is64BitOperatingSystem && disabled)
                        HomeProduit.Wow64RevertWow64FsRedirection(oldValue);
                }
            }
            catch
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Myfonction();
        }

        /// <summary>
        /// Disposes the container that holds the timers and ellipse components. The base Form
        /// disposes the controls through its Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies sizes, positions and texts from the form's resources, and
        /// wires every event handler used above. The BeginInit and SuspendLayout calls are paired
        /// with EndInit and ResumeLayout at the end, so grid setup and layout run only once all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HomeProduit));
            DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle8 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtcodebarre = new TextBox();
            this.txtproduit = new TextBox();
            this.txtprixvente = new TextBox();
            this.txtprixdachat = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.txtstock = new TextBox();
            this.btnajouter = new Button();
            this.btnmodifier = new Button();
            this.cmbcat = new ComboBox();
            this.label6 = new Label();
            this.txtstockalert = new TextBox();
            this.btnsupprimer = new Button();
            this.btnRafraichir = new Button();
            this.lbcount = new Label();
            this.txtcatid = new TextBox();
            this.txttotal = new TextBox();
            this.groupBox2 = new GroupBox();
            this.label14 = new Label();
            this.label13 = new Label();
            this.button1 = new Button();
            this.pimage = new PictureBox();
            this.datagridPro = new BunifuCustomDataGrid();
            this.scrolPro = new VScrollBar();
            this.panel2 = new Panel();
            this.bunifuElipse1 = new BunifuElipse(this.components);
            this.bunifuElipse2 = new BunifuElipse(this.components);
            this.datagristock = new BunifuCustomDataGrid();
            this.timer1 = new Timer(this.components);
            this.timer2 = new Timer(this.components);
            this.label12 = new Label();
            this.button2 = new Button();
            this.label9 = new Label();
            this.txtrecherche1 = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.pimage).BeginInit();
            ((ISupportInitialize)this.datagridPro).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.datagristock).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = Color.White;
            this.label1.Name = "label1";
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = Color.White;
            this.label2.Name = "label2";
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = Color.White;
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = Color.White;
            this.label4.Name = "label4";
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = Color.White;
            this.label5.Name = "label5";
            resources.ApplyResources(this.txtcodebarre, "txtcodebarre");
            this.txtcodebarre.Name = "txtcodebarre";
            this.txtcodebarre.KeyPress += new KeyPressEventHandler(this.txtcodebarre_KeyPress);
            resources.ApplyResources(this.txtproduit, "txtproduit");
            this.txtproduit.Name = "txtproduit";
            resources.ApplyResources(this.txtprixvente, "txtprixvente");
            this.txtprixvente.Name = "txtprixvente";
            this.txtprixvente.KeyPress += new KeyPressEventHandler(this.txtprixvente_KeyPress);
            resources.ApplyResources(this.txtprixdachat, "txtprixdachat");
            this.txtprixdachat.Name = "txtprixdachat";
            this.txtprixdachat.KeyPress += new KeyPressEventHandler(this.txtprixdachat_KeyPress);
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = Color.White;
            this.label7.Name = "label7";
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = Color.White;
            this.label8.Name = "label8";
            resources.ApplyResources(this.txtstock, "txtstock");
            this.txtstock.Name = "txtstock";
            this.txtstock.TextChanged += new EventHandler(this.txtstock_TextChanged);
            this.txtstock.KeyPress += new KeyPressEventHandler(this.txtstock_KeyPress);
            this.btnajouter.BackColor = Color.Teal;
            this.btnajouter.Cursor = Cursors.Hand;
            this.btnajouter.FlatAppearance.BorderSize = 3;
            this.btnajouter.FlatAppearance.MouseOverBackColor = Color.Green;
            resources.ApplyResources(this.btnajouter, "btnajouter");
            this.btnajouter.ForeColor = Color.White;
            this.btnajouter.Name = "btnajouter";
            this.btnajouter.UseVisualStyleBackColor = false;
            this.btnajouter.Click += new EventHandler(this.btnajouter_Click);
            this.btnmodifier.BackColor = Color.FromArgb(0, 64, 64);
            this.btnmodifier.Cursor = Cursors.Hand;
            this.btnmodifier.FlatAppearance.BorderSize = 3;
            this.btnmodifier.FlatAppearance.MouseOverBackColor = Color.Green;
            resources.ApplyResources(this.btnmodifier, "btnmodifier");
            this.btnmodifier.ForeColor = Color.White;
            this.btnmodifier.Name = "btnmodifier";
            this.btnmodifier.UseVisualStyleBackColor = false;
            this.btnmodifier.Click += new EventHandler(this.btnmodifier_Click);
            resources.ApplyResources(this.cmbcat, "cmbcat");
            this.cmbcat.FormattingEnabled = true;
            this.cmbcat.Name = "cmbcat";
            this.cmbcat.SelectedIndexChanged += new EventHandler(this.cmbcat_SelectedIndexChanged);
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = Color.White;
            this.label6.Name = "label6";
            resources.ApplyResources(this.txtstockalert, "txtstockalert");
            this.txtstockalert.Name = "txtstockalert";
            this.txtstockalert.KeyPress += new KeyPressEventHandler(this.txtstockalert_KeyPress);
            this.btnsupprimer.BackColor = Color.FromArgb(64, 0, 0);
            this.btnsupprimer.Cursor = Cursors.Hand;
            this.btnsupprimer.FlatAppearance.BorderSize = 3;
            this.btnsupprimer.FlatAppearance.MouseOverBackColor = Color.Green;
            resources.ApplyResources(this.btnsupprimer, "btnsupprimer");
            this.btnsupprimer.ForeColor = Color.White;
            this.btnsupprimer.Name = "btnsupprimer";
            this.btnsupprimer.UseVisualStyleBackColor = false;
            this.btnsupprimer.Click += new EventHandler(this.btnsupprimer_Click);
            this.btnRafraichir.BackColor = Color.FromArgb(64, 64, 0);
            this.btnRafraichir.Cursor = Cursors.Hand;
            this.btnRafraichir.FlatAppearance.BorderSize = 3;
            this.btnRafraichir.FlatAppearance.MouseOverBackColor = Color.Green;
            resources.ApplyResources(this.btnRafraichir, "btnRafraichir");
            this.btnRafraichir.ForeColor = Color.White;
            this.btnRafraichir.Name = "btnRafraichir";
            this.btnRafraichir.UseVisualStyleBackColor = false;
            this.btnRafraichir.Click += new EventHandler(this.btnRafraichir_Click);
            resources.ApplyResources(this.lbcount, "lbcount");
            this.lbcount.ForeColor = Color.Red;
            this.lbcount.Name = "lbcount";
            resources.ApplyResources(this.txtcatid, "txtcatid");
            this.txtcatid.Name = "txtcatid";
            resources.ApplyResources(this.txttotal, "txttotal");
            this.txttotal.Name = "txttotal";
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.pimage);
            this.groupBox2.Controls.Add(this.cmbcat);
            this.groupBox2.Controls.Add(this.txtcatid);
            this.groupBox2.Controls.Add(this.txttotal);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtcodebarre);
            this.groupBox2.Controls.Add(this.txtproduit);
            this.groupBox2.Controls.Add(this.txtstock);
            this.groupBox2.Controls.Add(this.txtprixvente);
            this.groupBox2.Controls.Add(this.txtprixdachat);
            this.groupBox2.Controls.Add(this.txtstockalert);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = Color.White;
            this.label14.Name = "label14";
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = Color.White;
            this.label13.Name = "label13";
            this.button1.BackColor = Color.FromArgb(192, 192, 0);
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 3;
            this.button1.FlatAppearance.MouseOverBackColor = Color.Green;
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = Color.White;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.pimage.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.pimage, "pimage");
            this.pimage.Name = "pimage";
            this.pimage.TabStop = false;
            this.datagridPro.AllowUserToAddRows = false;
            this.datagridPro.AllowUserToDeleteRows = false;
            gridViewCellStyle1.BackColor = Color.White;
            this.datagridPro.AlternatingRowsDefaultCellStyle = gridViewCellStyle1;
            resources.ApplyResources(this.datagridPro, "datagridPro");
            this.datagridPro.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridPro.BackgroundColor = Color.White;
            this.datagridPro.BorderStyle = BorderStyle.None;
            this.datagridPro.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.datagridPro.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle2.BackColor = Color.FromArgb(3, 34, 76);
            gridViewCellStyle2.Font = new Font("Century Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle2.ForeColor = Color.White;
            gridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.datagridPro.ColumnHeadersDefaultCellStyle = gridViewCellStyle2;
            this.datagridPro.Cursor = Cursors.Hand;
            gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle3.BackColor = SystemColors.Window;
            gridViewCellStyle3.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle3.ForeColor = SystemColors.ControlText;
            gridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.datagridPro.DefaultCellStyle = gridViewCellStyle3;
            this.datagridPro.DoubleBuffered = true;
            this.datagridPro.EnableHeadersVisualStyles = false;
            this.datagridPro.GridColor = Color.White;
            this.datagridPro.HeaderBgColor = Color.FromArgb(3, 34, 76);
            this.datagridPro.HeaderForeColor = Color.White;
            this.datagridPro.Name = "datagridPro";
            this.datagridPro.ReadOnly = true;
            this.datagridPro.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            gridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle4.BackColor = SystemColors.Control;
            gridViewCellStyle4.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle4.ForeColor = SystemColors.WindowText;
            gridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.datagridPro.RowHeadersDefaultCellStyle = gridViewCellStyle4;
            this.datagridPro.RowHeadersVisible = false;
            this.datagridPro.RowTemplate.Height = 40;
            this.datagridPro.CellClick += new DataGridViewCellEventHandler(this.datagridPro_CellClick);
            this.datagridPro.RowsAdded += new DataGridViewRowsAddedEventHandler(this.datagridPro_RowsAdded);
            resources.ApplyResources(this.scrolPro, "scrolPro");
            this.scrolPro.Name = "scrolPro";
            this.scrolPro.Scroll += new ScrollEventHandler(this.scrolPro_Scroll);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = Color.FromArgb(128, 128, 255);
            this.panel2.Controls.Add(this.datagridPro);
            this.panel2.Controls.Add(this.scrolPro);
            this.panel2.Name = "panel2";
            this.bunifuElipse1.ElipseRadius = 20;
            this.bunifuElipse1.TargetControl = this.panel2;
            this.bunifuElipse2.ElipseRadius = 30;
            this.bunifuElipse2.TargetControl = this.datagridPro;
            this.datagristock.AllowUserToAddRows = false;
            this.datagristock.AllowUserToDeleteRows = false;
            gridViewCellStyle5.BackColor = Color.White;
            this.datagristock.AlternatingRowsDefaultCellStyle = gridViewCellStyle5;
            resources.ApplyResources(this.datagristock, "datagristock");
            this.datagristock.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.datagristock.BackgroundColor = Color.LightGray;
            this.datagristock.BorderStyle = BorderStyle.None;
            this.datagristock.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.datagristock.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            gridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle6.BackColor = Color.FromArgb(3, 34, 76);
            gridViewCellStyle6.Font = new Font("Century Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle6.ForeColor = Color.White;
            gridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.datagristock.ColumnHeadersDefaultCellStyle = gridViewCellStyle6;
            gridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle7.BackColor = SystemColors.Window;
            gridViewCellStyle7.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle7.ForeColor = SystemColors.ControlText;
            gridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.datagristock.DefaultCellStyle = gridViewCellStyle7;
            this.datagristock.DoubleBuffered = true;
            this.datagristock.EnableHeadersVisualStyles = false;
            this.datagristock.GridColor = Color.White;
            this.datagristock.HeaderBgColor = Color.FromArgb(3, 34, 76);
            this.datagristock.HeaderForeColor = Color.White;
            this.datagristock.Name = "datagristock";
            this.datagristock.ReadOnly = true;
            this.datagristock.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            gridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle8.BackColor = SystemColors.Control;
            gridViewCellStyle8.Font = new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            gridViewCellStyle8.ForeColor = SystemColors.WindowText;
            gridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            gridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            gridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.datagristock.RowHeadersDefaultCellStyle = gridViewCellStyle8;
            this.datagristock.RowHeadersVisible = false;
            this.datagristock.CellFormatting += new DataGridViewCellFormattingEventHandler(this.datagristock_CellFormatting);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = Color.White;
            this.label12.Name = "label12";
            this.button2.BackColor = Color.FromArgb(128, 128, 255);
            this.button2.FlatAppearance.BorderSize = 3;
            this.button2.FlatAppearance.MouseOverBackColor = Color.Green;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = Color.White;
            this.label9.Name = "label9";
            resources.ApplyResources(this.txtrecherche1, "txtrecherche1");
            this.txtrecherche1.Name = "txtrecherche1";
            this.txtrecherche1.TextChanged += new EventHandler(this.txtrecherche1_TextChanged);
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(49, 64, 82);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtrecherche1);
            this.Controls.Add(this.datagristock);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lbcount);
            this.Controls.Add(this.btnRafraichir);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnajouter);
            this.Controls.Add(this.btnmodifier);
            this.Controls.Add(this.btnsupprimer);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "HomeProduit";
            this.Load += new EventHandler(this.HomeProduit_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)this.pimage).EndInit();
            ((ISupportInitialize)this.datagridPro).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)this.datagristock).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
