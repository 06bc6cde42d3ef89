/*
 * A borderless settings window that loads rows from the Activations table into hidden fields and a
 * hidden grid, and then lets the user write new periode_dessai and mois values back to that table.
 * The constructor runs three loaders, and each one opens and closes the same shared connection in
 * turn. A successful update restarts the whole application. A second button starts the on-screen
 * keyboard if it is not already running, and dragging the top panel moves the window.
 */
namespace GC_Application
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class HomeAbonnementCon1 : Form
    {
        /// <summary>
        /// Used together by panel1_MouseDown to start a window drag.
        /// </summary>
        [DllImport("user32.Dll", EntryPoint="ReleaseCapture")]
        private static extern void ReleaseCapture();
        [DllImport("user32.Dll", EntryPoint="SendMessage")]
        private static extern void SendMessage(IntPtr hWind, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Shared by every database method. Each method opens and closes it itself, so these calls
        /// must never overlap.
        /// </summary>
        private SQLiteConnection conn = new SQLiteConnection(Program.conString);
        private SQLiteCommand cmd = new SQLiteCommand();
        private IContainer components = null;
        private Button btnajouter;
        private TextBox txtDmiseAj;
        private Label label2;
        private Panel panel1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Label label1;
        private TextBox txtAtid;
        private TextBox txtNjr;
        private Label label3;
        private TextBox txtnompro;
        private Bunifu.Framework.UI.BunifuCustomDataGrid datagriAbo;
        private Button button2;
        /// <summary>
        /// Disable and revert are called as a pair around the keyboard launch in Myfonction.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="Wow64DisableWow64FsRedirection", SetLastError=true)]
        private static extern bool Wow64DisableWow64FsRedirection(ref IntPtr ptr);
        [DllImport("kernel32.dll", EntryPoint="Wow64RevertWow64FsRedirection", SetLastError=true)]
        public static extern bool Wow64RevertWow64FsRedirection(IntPtr ptr);
        [DllImport("user32.dll", CharSet=CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
        private const uint WM_SYSCOMMAND = 0x112;
        private const uint SC_RESTORE = 0xf120;
        /// <summary>
        /// Myfonction starts this file and also uses its name without the extension to look for a
        /// running copy.
        /// </summary>
        private string OnScreenKeyboadApplication = "osk.exe";

        /// <summary>
        /// The order is id, then grid, then name. A loader that fails shows its message and the
        /// constructor still goes on to the next one.
        /// </summary>
        public HomeAbonnementCon1()
        {
            this.InitializeComponent();
            this.GetId();
            this.GetTableCaisse();
            this.GetNomPro();
        }

        private void btnajouter_Click(object sender, EventArgs e)
        {
            // Both masked boxes must be non-empty before the date check runs.
            if ((this.txtDmiseAj.Text == "") || (this.txtNjr.Text == ""))
            {
                MessageBox.Show("Veuillez remplir tout les champ", "le champs vide", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.txtDmiseAj.Text != "1900-01-01")
            {
                // Any non-empty text other than exactly "1900-01-01" ends here, so that string is
                // the only value this method ever stores in periode_dessai.
                MessageBox.Show("Date invalide", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The catch below is empty, so any exception in this block ends the click without
                // a message.
                try
                {
                    this.conn.Open();
                    // Updates every row whose nom matches txtnompro, which GetNomPro filled from
                    // the last row read. mois receives the raw text with no numeric check.
                    SQLiteCommand command = new SQLiteCommand("update Activations set periode_dessai=@P, mois=@M where nom=@nom ", this.conn);
                    command.Parameters.AddWithValue("@P", this.txtDmiseAj.Text);
                    command.Parameters.AddWithValue("@M", this.txtNjr.Text);
                    command.Parameters.AddWithValue("@nom", this.txtnompro.Text);
                    // The success message is shown even when no row matched.
                    command.ExecuteNonQuery();
                    MessageBox.Show("Mise à jour effectuer avec succès redémarrage de L'application", "Abonner", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.conn.Close();
                    this.txtDmiseAj.Clear();
                    this.txtNjr.Clear();
                    this.GetTableCaisse();
                    // The app shuts down and starts again, so the clears and the grid refresh
                    // above are seen only briefly.
                    Application.Restart();
                }
                catch
                {
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Myfonction();
        }

        private void GetId()
        {
            try
            {
                this.conn.Open();
                // Each row overwrites the box, so it ends up holding the last Id read. An empty
                // table leaves the box unchanged.
                foreach (DbDataRecord record in new SQLiteCommand("Select Id from  Activations", this.conn).ExecuteReader())
                {
                    this.txtAtid.Text = record[0].ToString();
                }
                this.conn.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void GetNomPro()
        {
            try
            {
                this.conn.Open();
                // Like GetId, this leaves the last nom read, and that value becomes the WHERE key
                // of the update.
                foreach (DbDataRecord record in new SQLiteCommand("Select nom from  Activations", this.conn).ExecuteReader())
                {
                    this.txtnompro.Text = record[0].ToString();
                }
                this.conn.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void GetTableCaisse()
        {
            try
            {
                this.conn.Open();
                SQLiteDataAdapter adapter = new SQLiteDataAdapter("select id,nom,periode_dessai,mois from Activations", this.conn);
                new SQLiteCommandBuilder(adapter);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                // The grid is hidden at design time, so this binding does not show on screen.
                this.datagriAbo.DataSource = dataSet.Tables[0];
                this.conn.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public void Myfonction()
        {
            try
            {
                // Matches on the process name "osk", and launches only when no process with that
                // name exists.
                if (Process.GetProcesses().Where<Process>((Func<Process, bool>) (process => (process.ProcessName == Path.GetFileNameWithoutExtension(this.OnScreenKeyboadApplication)))).FirstOrDefault<Process>() == null)
                {
                    bool flag = false;
                    IntPtr ptr = IntPtr.Zero;
                    // On 64-bit Windows, a 32-bit process has its System32 paths redirected.
                    // Turning this off lets osk.exe be found in the native folder. The flag makes
                    // sure the revert runs only if the disable worked.
                    if (Environment.Is64BitOperatingSystem)
                    {
                        flag = Wow64DisableWow64FsRedirection(ref ptr);
                    }
                    using (Process process2 = new Process())
                    {
                        process2.StartInfo.FileName = this.OnScreenKeyboadApplication;
                        process2.Start();
                        // Waits up to 0x7d0 = 2000 ms for the keyboard to become idle before the
                        // handle is disposed.
                        process2.WaitForInputIdle(0x7d0);
                    }
                    if (Environment.Is64BitOperatingSystem && flag)
                    {
                        Wow64RevertWow64FsRedirection(ptr);
                    }
                }
            }
            catch
            {
            }
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // 0x112 is WM_SYSCOMMAND, declared above. Releasing the mouse capture first lets this
            // message start a system move, so dragging the panel moves the borderless form.
            SendMessage(base.Handle, 0x112, 0xf012, 0);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both input boxes mask their text with '*', and txtAtid, txtnompro and
        /// datagriAbo are all hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(HomeAbonnementCon1));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.btnajouter = new Button();
            this.txtDmiseAj = new TextBox();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.label1 = new Label();
            this.txtAtid = new TextBox();
            this.txtNjr = new TextBox();
            this.label3 = new Label();
            this.txtnompro = new TextBox();
            this.datagriAbo = new Bunifu.Framework.UI.BunifuCustomDataGrid();
            this.button2 = new Button();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            ((ISupportInitialize) this.datagriAbo).BeginInit();
            base.SuspendLayout();
            this.btnajouter.BackColor = Color.Teal;
            this.btnajouter.Cursor = Cursors.Hand;
            this.btnajouter.FlatAppearance.BorderSize = 3;
            this.btnajouter.FlatAppearance.MouseOverBackColor = Color.Green;
            this.btnajouter.FlatStyle = FlatStyle.Flat;
            this.btnajouter.Font = new Font("Century Gothic", 14.25f);
            this.btnajouter.ForeColor = Color.White;
            this.btnajouter.Image = (Image) manager.GetObject("btnajouter.Image");
            this.btnajouter.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnajouter.ImeMode = ImeMode.NoControl;
            this.btnajouter.Location = new Point(0x13, 0xb8);
            this.btnajouter.Name = "btnajouter";
            this.btnajouter.Size = new Size(430, 0x3a);
            this.btnajouter.TabIndex = 2;
            this.btnajouter.Text = "MISE A JOUR";
            this.btnajouter.UseVisualStyleBackColor = false;
            this.btnajouter.Click += new EventHandler(this.btnajouter_Click);
            this.txtDmiseAj.Font = new Font("Century Gothic", 14.25f);
            this.txtDmiseAj.Location = new Point(0x13, 0x8b);
            this.txtDmiseAj.Multiline = true;
            this.txtDmiseAj.Name = "txtDmiseAj";
            this.txtDmiseAj.PasswordChar = '*';
            this.txtDmiseAj.Size = new Size(330, 30);
            this.txtDmiseAj.TabIndex = 0;
            this.txtDmiseAj.TextAlign = HorizontalAlignment.Center;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Century Gothic", 18f);
            this.label2.ForeColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(0x4d, 0x5d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xda, 0x1e);
            this.label2.TabIndex = 0x11;
            this.label2.Text = "ENTRER UNE DATE";
            this.panel1.BackColor = Color.FromArgb(3, 0x22, 0x4c);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x22f, 0x21);
            this.panel1.TabIndex = 0x12;
            this.panel1.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.ImeMode = ImeMode.NoControl;
            this.pictureBox1.Location = new Point(0x2f7, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x26, 0x1d);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Image = (Image) manager.GetObject("pictureBox2.Image");
            this.pictureBox2.ImeMode = ImeMode.NoControl;
            this.pictureBox2.Location = new Point(0x207, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0x26, 0x1d);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.label1.Font = new Font("Century Gothic", 9f);
            this.label1.ForeColor = Color.White;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(0xa8, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xbb, 0x1c);
            this.label1.TabIndex = 0;
            this.label1.Text = "Abonnement";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.txtAtid.Location = new Point(12, 40);
            this.txtAtid.Multiline = true;
            this.txtAtid.Name = "txtAtid";
            this.txtAtid.Size = new Size(0x23, 30);
            this.txtAtid.TabIndex = 2;
            this.txtAtid.Visible = false;
            this.txtNjr.Font = new Font("Century Gothic", 14.25f);
            this.txtNjr.Location = new Point(0x163, 0x8b);
            this.txtNjr.Multiline = true;
            this.txtNjr.Name = "txtNjr";
            this.txtNjr.PasswordChar = '*';
            this.txtNjr.Size = new Size(0x9c, 30);
            this.txtNjr.TabIndex = 1;
            this.txtNjr.TextAlign = HorizontalAlignment.Center;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Century Gothic", 18f);
            this.label3.ForeColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(0x188, 0x5d);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4b, 0x1e);
            this.label3.TabIndex = 0x14;
            this.label3.Text = "MOIS";
            this.txtnompro.Location = new Point(0x35, 40);
            this.txtnompro.Multiline = true;
            this.txtnompro.Name = "txtnompro";
            this.txtnompro.Size = new Size(0x1ec, 30);
            this.txtnompro.TabIndex = 2;
            this.txtnompro.Visible = false;
            this.datagriAbo.AllowUserToAddRows = false;
            this.datagriAbo.AllowUserToDeleteRows = false;
            style.BackColor = Color.White;
            this.datagriAbo.AlternatingRowsDefaultCellStyle = style;
            this.datagriAbo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.datagriAbo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.datagriAbo.BackgroundColor = Color.White;
            this.datagriAbo.BorderStyle = BorderStyle.None;
            this.datagriAbo.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
            this.datagriAbo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.FromArgb(3, 0x22, 0x4c);
            style2.Font = new Font("Century Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = Color.White;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.datagriAbo.ColumnHeadersDefaultCellStyle = style2;
            this.datagriAbo.ColumnHeadersHeight = 40;
            this.datagriAbo.Cursor = Cursors.Hand;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("Century Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.datagriAbo.DefaultCellStyle = style3;
            this.datagriAbo.DoubleBuffered = true;
            this.datagriAbo.EnableHeadersVisualStyles = false;
            this.datagriAbo.GridColor = Color.White;
            this.datagriAbo.HeaderBgColor = Color.FromArgb(3, 0x22, 0x4c);
            this.datagriAbo.HeaderForeColor = Color.White;
            this.datagriAbo.Location = new Point(0x35, 0x4c);
            this.datagriAbo.Name = "datagriAbo";
            this.datagriAbo.ReadOnly = true;
            this.datagriAbo.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Control;
            style4.Font = new Font("Century Gothic", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.datagriAbo.RowHeadersDefaultCellStyle = style4;
            this.datagriAbo.RowHeadersVisible = false;
            this.datagriAbo.RowTemplate.Height = 40;
            this.datagriAbo.ScrollBars = ScrollBars.None;
            this.datagriAbo.Size = new Size(0x1ec, 12);
            this.datagriAbo.TabIndex = 0x21;
            this.datagriAbo.Visible = false;
            this.button2.BackColor = Color.FromArgb(0x80, 0x80, 0xff);
            this.button2.FlatAppearance.BorderSize = 3;
            this.button2.FlatAppearance.MouseOverBackColor = Color.Green;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Image = (Image) manager.GetObject("button2.Image");
            this.button2.ImageAlign = ContentAlignment.BottomCenter;
            this.button2.ImeMode = ImeMode.NoControl;
            this.button2.Location = new Point(0x1c7, 0xb8);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x38, 0x3a);
            this.button2.TabIndex = 0x22;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x31, 0x40, 0x52);
            base.ClientSize = new Size(0x22f, 0x106);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.datagriAbo);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txtNjr);
            base.Controls.Add(this.txtnompro);
            base.Controls.Add(this.txtAtid);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtDmiseAj);
            base.Controls.Add(this.btnajouter);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "HomeAbonnementCon1";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "HomeAbonnementCon1";
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            ((ISupportInitialize) this.datagriAbo).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
