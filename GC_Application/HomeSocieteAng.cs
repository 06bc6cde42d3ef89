/*
 * Shows the rows of the SQLite Societes table in a read-only grid and lets the user edit one.
 * Clicking a row copies its id, name, phone and currency into the form fields. The Edit button
 * writes those fields back with a parameterized update, then reloads the grid and empties the
 * fields. The load and the update share one connection field, and each opens and closes it within
 * its own call, in the catch blocks too, so it is closed between events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace GC_Application
{
    public class HomeSocieteAng : Form
    {
        /// <summary>
        /// One connection per form, built from Program.conString; both methods below reuse it
        /// rather than creating their own.
        /// </summary>
        private SQLiteConnection con = new SQLiteConnection(Program.conString);
        public HomeSocieteAng()
        {
            // Must run before GetTableCaisse, because the grid that receives the data is created
            // here.
            InitializeComponent();
            GetTableCaisse(); //Get the company infor and populate the datagridview
        }
        //get the company infor and populate the datagridview
        private void GetTableCaisse()
        {
            // The connection is shared with the update, which closes it before calling this
            // method, because opening an already open SQLiteConnection throws.
            try
            {
                //start connection
                con.Open();
                //selectcommand to execute and fill the datagridview
                SQLiteDataAdapter da = new SQLiteDataAdapter("select id as ID,nom as Company,tel as Phone,monnaie as Cash from Societes", con);
                SQLiteCommandBuilder builder = new SQLiteCommandBuilder(da);
                DataSet ds = new DataSet();
                // An empty Societes table gives zero rows, so the grid shows only headers and no
                // click can fill the fields.
                da.Fill(ds);
                // The aliases ID, Company, Phone and Cash become the grid headers, and the cell
                // click reads cells 0 to 3 by position, so the select's column order must stay id,
                // nom, tel, monnaie.
                datagrisociété.DataSource = ds.Tables[0];
                //close connection
                con.Close();
            }
            catch (Exception ex)
            {
                // Closing here lets a later load or update open the connection again after a
                // failed query.
                con.Close();
                MessageBox.Show(ex.Message);
            }
        }

  
        //update the company infor
        private void btnmodifier_Click(object sender, EventArgs e)
        {
            //verifie if the corresponded textbox was fill up
            if (txtid.Text == "" || txtsociete.Text == "" || txttel.Text == "" || comboxsociete.Text == "")
            {
                // txtid is hidden and disabled, so only a grid row click fills it; an empty id
                // here means no row has been picked yet.
                MessageBox.Show("Please complete all fields To Modify", "empty fields", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //click update --- update the company inf
            try
            {
                //start connection
                con.Open();
                //commad to execute
                SQLiteCommand cmd = new SQLiteCommand("update Societes set nom=@N,tel=@tele,monnaie=@monn where id=@id", con);
                // Parameters are matched by name, so the order they are added in does not matter,
                // and field text never becomes part of the SQL.
                cmd.Parameters.AddWithValue("@id", txtid.Text);
                cmd.Parameters.AddWithValue("@N", txtsociete.Text);
                cmd.Parameters.AddWithValue("@tele", txttel.Text);
                cmd.Parameters.AddWithValue("@monn", comboxsociete.Text);
                cmd.ExecuteNonQuery();
                // The message box is modal, so the grid is reloaded and the fields are cleared
                // only after the user dismisses it.
                MessageBox.Show("Information Edit successfully", "INFORMATION.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                //close connection
                con.Close();
                //call GetTableCaisse Method
                GetTableCaisse();
                //clear all textbox
                txtid.Clear();
                txtsociete.Clear();
                txttel.Clear();
                // A ComboBox has no Clear, so the text is emptied directly; the item list stays.
                comboxsociete.Text = "";
                
            }
            catch (Exception ex)
            {
                // Without this Close, the connection would stay open after a failure, and the next
                // Open in either method would throw.
                con.Close();
                // Failures only show a message; the fields keep their values for another try.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the clicked row into the edit fields, which are the only way txtid gets an id for
        /// the update.
        /// </summary>
        private void datagrisociété_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //header cells hold no company data
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                // Header cells report index -1.
                return;
            }
            try
            {
                //verifie the value of the corresponded cell
                if (datagrisociété.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    //is selected
                    datagrisociété.CurrentRow.Selected = true;
                    //show the information in the corresponded textbox
                    txtid.Text = datagrisociété.Rows[e.RowIndex].Cells[0].FormattedValue.ToString();
                    // Cells 1 and 2 hold the Company and Phone columns. For example, a row 3,
                    // "Shop", "555" fills txtid with 3, txtsociete with Shop and txttel with 555.
                    txtsociete.Text = datagrisociété.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                    txttel.Text = datagrisociété.Rows[e.RowIndex].Cells[2].FormattedValue.ToString();
                    // The combo box is not limited to its list, so a stored currency outside the
                    // five items still shows and can be saved back.
                    comboxsociete.Text = datagrisociété.Rows[e.RowIndex].Cells[3].FormattedValue.ToString();
                }
                else
                {
                    //if the cell value is null tell user to select an object
                    MessageBox.Show("Veuillez selectionner une colonne !");
                }
            }
            catch (Exception ex)
            {
                //any problem show
                MessageBox.Show(ex.Message);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components stays null on this form, so this branch is skipped and only the base
                // Dispose runs.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Edit button's Click and the grid's CellClick to the
        /// handlers above. The grid disallows adding rows, so it has no blank new-row line, and
        /// every non-header row comes from the query.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.label4 = new Label();
            this.btnmodifier = new Button();
            this.txtid = new TextBox();
            this.txtsociete = new TextBox();
            this.label13 = new Label();
            this.txttel = new TextBox();
            this.label9 = new Label();
            this.comboxsociete = new ComboBox();
            this.label2 = new Label();
            this.panel3 = new Panel();
            this.datagrisociété = new Bunifu.Framework.UI.BunifuCustomDataGrid();
            this.panel1 = new Panel();
            this.label5 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.datagrisociété)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Century Gothic", 20.25F);
            this.label1.ForeColor = Color.White;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(419, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(203, 33);
            this.label1.TabIndex = 2;
            this.label1.Text = "Company Info";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnmodifier);
            this.groupBox1.Controls.Add(this.txtid);
            this.groupBox1.Controls.Add(this.txtsociete);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txttel);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.comboxsociete);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new Font("Century Gothic", 12F);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(160, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(792, 226);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Company Information";
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label4.Font = new Font("Century Gothic", 15.75F);
            this.label4.ForeColor = Color.White;
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(53, 45);
            this.label4.Name = "label4";
            this.label4.Size = new Size(680, 24);
            this.label4.TabIndex = 24;
            this.label4.Text = "This information will appear on the Customer's Purchase Invoice";
            // 
            // btnmodifier
            // 
            this.btnmodifier.BackColor = Color.FromArgb(0, 64, 64);
            this.btnmodifier.Cursor = Cursors.Hand;
            this.btnmodifier.FlatAppearance.BorderSize = 0;
            this.btnmodifier.FlatAppearance.MouseOverBackColor = Color.FromArgb(3, 34, 79);
            this.btnmodifier.FlatStyle = FlatStyle.Flat;
            this.btnmodifier.Font = new Font("Century Gothic", 14.25F);
            this.btnmodifier.ForeColor = Color.White;
            this.btnmodifier.ImeMode = ImeMode.NoControl;
            this.btnmodifier.Location = new Point(95, 164);
            this.btnmodifier.Name = "btnmodifier";
            this.btnmodifier.Size = new Size(648, 49);
            this.btnmodifier.TabIndex = 34;
            this.btnmodifier.Text = "Edit";
            this.btnmodifier.UseVisualStyleBackColor = false;
            this.btnmodifier.Click += new EventHandler(this.btnmodifier_Click);
            // 
            // txtid
            // 
            this.txtid.Enabled = false;
            this.txtid.Font = new Font("Century Gothic", 12F);
            this.txtid.Location = new Point(57, 116);
            this.txtid.Multiline = true;
            this.txtid.Name = "txtid";
            this.txtid.Size = new Size(32, 31);
            this.txtid.TabIndex = 25;
            this.txtid.Visible = false;
            // 
            // txtsociete
            // 
            this.txtsociete.Font = new Font("Century Gothic", 12F);
            this.txtsociete.Location = new Point(95, 116);
            this.txtsociete.Multiline = true;
            this.txtsociete.Name = "txtsociete";
            this.txtsociete.Size = new Size(227, 31);
            this.txtsociete.TabIndex = 18;
            // 
            // label13
            // 
            this.label13.Font = new Font("Century Gothic", 12F);
            this.label13.ForeColor = Color.White;
            this.label13.ImeMode = ImeMode.NoControl;
            this.label13.Location = new Point(120, 87);
            this.label13.Name = "label13";
            this.label13.Size = new Size(166, 26);
            this.label13.TabIndex = 29;
            this.label13.Text = "Company name";
            this.label13.TextAlign = ContentAlignment.TopCenter;
            // 
            // txttel
            // 
            this.txttel.Font = new Font("Century Gothic", 12F);
            this.txttel.Location = new Point(328, 116);
            this.txttel.Multiline = true;
            this.txttel.Name = "txttel";
            this.txttel.Size = new Size(235, 31);
            this.txttel.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.Font = new Font("Century Gothic", 12F);
            this.label9.ForeColor = Color.White;
            this.label9.ImeMode = ImeMode.NoControl;
            this.label9.Location = new Point(324, 87);
            this.label9.Name = "label9";
            this.label9.Size = new Size(217, 26);
            this.label9.TabIndex = 28;
            this.label9.Text = "Phone number";
            this.label9.TextAlign = ContentAlignment.TopCenter;
            // 
            // comboxsociete
            // 
            this.comboxsociete.Font = new Font("Century Gothic", 12F);
            this.comboxsociete.FormattingEnabled = true;
            this.comboxsociete.Items.AddRange(new object[] {
            "GNF",
            "CFA",
            "MAD",
            "€",
            "$"});
            this.comboxsociete.Location = new Point(570, 116);
            this.comboxsociete.Name = "comboxsociete";
            this.comboxsociete.Size = new Size(173, 29);
            this.comboxsociete.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.Font = new Font("Century Gothic", 12F);
            this.label2.ForeColor = Color.White;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(579, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(150, 26);
            this.label2.TabIndex = 27;
            this.label2.Text = "Country currency";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel3.BackColor = Color.FromArgb(128, 128, 255);
            this.panel3.Controls.Add(this.datagrisociété);
            this.panel3.Location = new Point(160, 286);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(792, 96);
            this.panel3.TabIndex = 37;
            // 
            // datagrisociété
            // 
            this.datagrisociété.AllowUserToAddRows = false;
            this.datagrisociété.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            this.datagrisociété.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrisociété.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.datagrisociété.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.datagrisociété.BackgroundColor = Color.White;
            this.datagrisociété.BorderStyle = BorderStyle.None;
            this.datagrisociété.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.datagrisociété.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(3, 34, 76);
            dataGridViewCellStyle2.Font = new Font("Century Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.datagrisociété.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.datagrisociété.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Century Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.datagrisociété.DefaultCellStyle = dataGridViewCellStyle3;
            this.datagrisociété.DoubleBuffered = true;
            this.datagrisociété.EnableHeadersVisualStyles = false;
            this.datagrisociété.GridColor = Color.White;
            this.datagrisociété.HeaderBgColor = Color.FromArgb(3, 34, 76);
            this.datagrisociété.HeaderForeColor = Color.White;
            this.datagrisociété.Location = new Point(21, 11);
            this.datagrisociété.Name = "datagrisociété";
            this.datagrisociété.ReadOnly = true;
            this.datagrisociété.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Century Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.datagrisociété.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.datagrisociété.RowHeadersVisible = false;
            this.datagrisociété.RowTemplate.DividerHeight = 3;
            this.datagrisociété.RowTemplate.Height = 30;
            this.datagrisociété.ScrollBars = ScrollBars.None;
            this.datagrisociété.Size = new Size(748, 72);
            this.datagrisociété.TabIndex = 0;
            this.datagrisociété.CellClick += new DataGridViewCellEventHandler(this.datagrisociété_CellClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel1.BackColor = Color.FromArgb(0, 64, 64);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new Point(160, 388);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(792, 207);
            this.panel1.TabIndex = 38;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label5.Font = new Font("Century Gothic", 15.75F, FontStyle.Underline);
            this.label5.ForeColor = Color.White;
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(2, 15);
            this.label5.Name = "label5";
            this.label5.Size = new Size(386, 24);
            this.label5.TabIndex = 30;
            this.label5.Text = "For activation key please contact us:";
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label8.Font = new Font("Century Gothic", 15.75F);
            this.label8.ForeColor = Color.White;
            this.label8.ImeMode = ImeMode.NoControl;
            this.label8.Location = new Point(2, 134);
            this.label8.Name = "label8";
            this.label8.Size = new Size(789, 33);
            this.label8.TabIndex = 32;
            this.label8.Text = "Mail address : contact@vendor.example / support@vendor.example\r\n";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.label7.Font = new Font("Century Gothic", 15.75F);
            this.label7.ForeColor = Color.White;
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(3, 76);
            this.label7.Name = "label7";
            this.label7.Size = new Size(483, 24);
            this.label7.TabIndex = 33;
            this.label7.Text = "Whatsapp : +000000000001 / +000000000002\r\n";
            // 
            // HomeSocieteAng
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(49, 64, 82);
            this.ClientSize = new Size(1078, 615);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "HomeSocieteAng";
            this.Text = "HomeSocieteAng";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.datagrisociété)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Never assigned in this class, which is why Dispose tests it for null.
        /// </summary>
        private IContainer components = null;
        private Label label1;
        private GroupBox groupBox1;
        private Label label4;
        private Button btnmodifier;
        private TextBox txtid;
        private TextBox txtsociete;
        private Label label13;
        private TextBox txttel;
        private Label label9;
        private ComboBox comboxsociete;
        private Label label2;
        private Panel panel3;
        /// <summary>
        /// Its columns are generated from the query's DataTable, so their order follows the select
        /// list.
        /// </summary>
        private Bunifu.Framework.UI.BunifuCustomDataGrid datagrisociété;
        private Panel panel1;
        private Label label5;
        private Label label8;
        private Label label7;
    }
}
