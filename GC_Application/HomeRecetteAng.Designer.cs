namespace GC_Application
{
    partial class HomeRecetteAng
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbrecettedetaille = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.datedebut = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.datefin = new System.Windows.Forms.DateTimePicker();
            this.btnfilter = new System.Windows.Forms.Button();
            this.btnCalcul = new System.Windows.Forms.Button();
            this.btnImpri = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtrecherche = new System.Windows.Forms.TextBox();
            this.btnRafraich = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbtotalrecette = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.datagrirecette = new Bunifu.Framework.UI.BunifuCustomDataGrid();
            this.scrolerecette = new System.Windows.Forms.VScrollBar();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrirecette)).BeginInit();
            this.SuspendLayout();
            // 
            // lbrecettedetaille
            // 
            this.lbrecettedetaille.AutoSize = true;
            this.lbrecettedetaille.Font = new System.Drawing.Font("Century Gothic", 20.25F);
            this.lbrecettedetaille.ForeColor = System.Drawing.Color.White;
            this.lbrecettedetaille.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbrecettedetaille.Location = new System.Drawing.Point(422, -5);
            this.lbrecettedetaille.Name = "lbrecettedetaille";
            this.lbrecettedetaille.Size = new System.Drawing.Size(229, 33);
            this.lbrecettedetaille.TabIndex = 2;
            this.lbrecettedetaille.Text = "Recipes per Day";
            this.lbrecettedetaille.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(201, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 21);
            this.label2.TabIndex = 80;
            this.label2.Text = "Start date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // datedebut
            // 
            this.datedebut.CalendarFont = new System.Drawing.Font("Century Gothic", 14F);
            this.datedebut.Font = new System.Drawing.Font("Century Gothic", 15F);
            this.datedebut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datedebut.Location = new System.Drawing.Point(181, 57);
            this.datedebut.Name = "datedebut";
            this.datedebut.Size = new System.Drawing.Size(144, 32);
            this.datedebut.TabIndex = 81;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(354, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 21);
            this.label3.TabIndex = 82;
            this.label3.Text = "End date";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // datefin
            // 
            this.datefin.CalendarFont = new System.Drawing.Font("Century Gothic", 14F);
            this.datefin.Font = new System.Drawing.Font("Century Gothic", 15F);
            this.datefin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datefin.Location = new System.Drawing.Point(329, 57);
            this.datefin.Name = "datefin";
            this.datefin.Size = new System.Drawing.Size(144, 32);
            this.datefin.TabIndex = 83;
            // 
            // btnfilter
            // 
            this.btnfilter.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.btnfilter.FlatAppearance.BorderSize = 0;
            this.btnfilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            this.btnfilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnfilter.Font = new System.Drawing.Font("Century Gothic", 14.25F);
            this.btnfilter.ForeColor = System.Drawing.Color.White;
            this.btnfilter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnfilter.Location = new System.Drawing.Point(477, 54);
            this.btnfilter.Name = "btnfilter";
            this.btnfilter.Size = new System.Drawing.Size(151, 39);
            this.btnfilter.TabIndex = 85;
            this.btnfilter.Text = "Filter By Date";
            this.btnfilter.UseVisualStyleBackColor = false;
            this.btnfilter.Click += new System.EventHandler(this.btnfilter_Click);
            // 
            // btnCalcul
            // 
            this.btnCalcul.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.btnCalcul.FlatAppearance.BorderSize = 0;
            this.btnCalcul.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            this.btnCalcul.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcul.Font = new System.Drawing.Font("Century Gothic", 14.25F);
            this.btnCalcul.ForeColor = System.Drawing.Color.White;
            this.btnCalcul.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCalcul.Location = new System.Drawing.Point(634, 54);
            this.btnCalcul.Name = "btnCalcul";
            this.btnCalcul.Size = new System.Drawing.Size(121, 39);
            this.btnCalcul.TabIndex = 86;
            this.btnCalcul.Text = "Calculate";
            this.btnCalcul.UseVisualStyleBackColor = false;
            this.btnCalcul.Click += new System.EventHandler(this.btnCalcul_Click);
            // 
            // btnImpri
            // 
            this.btnImpri.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.btnImpri.FlatAppearance.BorderSize = 0;
            this.btnImpri.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            this.btnImpri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImpri.Font = new System.Drawing.Font("Century Gothic", 14.25F);
            this.btnImpri.ForeColor = System.Drawing.Color.White;
            this.btnImpri.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnImpri.Location = new System.Drawing.Point(763, 54);
            this.btnImpri.Name = "btnImpri";
            this.btnImpri.Size = new System.Drawing.Size(129, 39);
            this.btnImpri.TabIndex = 87;
            this.btnImpri.Text = "To print";
            this.btnImpri.UseVisualStyleBackColor = false;
            this.btnImpri.Click += new System.EventHandler(this.btnImpri_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(17, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 21);
            this.label1.TabIndex = 88;
            this.label1.Text = "Filter By Product";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtrecherche
            // 
            this.txtrecherche.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.txtrecherche.Location = new System.Drawing.Point(3, 116);
            this.txtrecherche.Multiline = true;
            this.txtrecherche.Name = "txtrecherche";
            this.txtrecherche.Size = new System.Drawing.Size(173, 29);
            this.txtrecherche.TabIndex = 89;
            this.txtrecherche.TextChanged += new System.EventHandler(this.txtrecherche_TextChanged);
            // 
            // btnRafraich
            // 
            this.btnRafraich.BackColor = System.Drawing.Color.FromArgb(64, 64, 0);
            this.btnRafraich.FlatAppearance.BorderSize = 0;
            this.btnRafraich.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            this.btnRafraich.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRafraich.Font = new System.Drawing.Font("Century Gothic", 14.25F);
            this.btnRafraich.ForeColor = System.Drawing.Color.White;
            this.btnRafraich.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRafraich.Location = new System.Drawing.Point(4, 152);
            this.btnRafraich.Name = "btnRafraich";
            this.btnRafraich.Size = new System.Drawing.Size(173, 39);
            this.btnRafraich.TabIndex = 90;
            this.btnRafraich.Text = "Refresh";
            this.btnRafraich.UseVisualStyleBackColor = false;
            this.btnRafraich.Click += new System.EventHandler(this.btnRafraich_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.panel1.Controls.Add(this.lbtotalrecette);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.datagrirecette);
            this.panel1.Controls.Add(this.scrolerecette);
            this.panel1.Location = new System.Drawing.Point(183, 99);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(709, 455);
            this.panel1.TabIndex = 91;
            // 
            // lbtotalrecette
            // 
            this.lbtotalrecette.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbtotalrecette.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.lbtotalrecette.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.lbtotalrecette.ForeColor = System.Drawing.Color.White;
            this.lbtotalrecette.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbtotalrecette.Location = new System.Drawing.Point(549, 420);
            this.lbtotalrecette.Name = "lbtotalrecette";
            this.lbtotalrecette.Size = new System.Drawing.Size(130, 28);
            this.lbtotalrecette.TabIndex = 78;
            this.lbtotalrecette.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.label4.Font = new System.Drawing.Font("Century Gothic", 14.25F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(51, 423);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 25);
            this.label4.TabIndex = 77;
            this.label4.Text = "Total :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // datagrirecette
            // 
            this.datagrirecette.AllowUserToAddRows = false;
            this.datagrirecette.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.datagrirecette.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrirecette.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.datagrirecette.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagrirecette.BackgroundColor = System.Drawing.Color.White;
            this.datagrirecette.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.datagrirecette.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.datagrirecette.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(3, 34, 76);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagrirecette.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.datagrirecette.ColumnHeadersHeight = 40;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.datagrirecette.DefaultCellStyle = dataGridViewCellStyle3;
            this.datagrirecette.DoubleBuffered = true;
            this.datagrirecette.EnableHeadersVisualStyles = false;
            this.datagrirecette.GridColor = System.Drawing.Color.White;
            this.datagrirecette.HeaderBgColor = System.Drawing.Color.FromArgb(3, 34, 76);
            this.datagrirecette.HeaderForeColor = System.Drawing.Color.White;
            this.datagrirecette.Location = new System.Drawing.Point(8, 16);
            this.datagrirecette.Name = "datagrirecette";
            this.datagrirecette.ReadOnly = true;
            this.datagrirecette.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagrirecette.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.datagrirecette.RowHeadersVisible = false;
            this.datagrirecette.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.datagrirecette.Size = new System.Drawing.Size(671, 404);
            this.datagrirecette.TabIndex = 24;
            this.datagrirecette.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.datagrirecette_RowsAdded);
            // 
            // scrolerecette
            // 
            this.scrolerecette.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.scrolerecette.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.scrolerecette.Location = new System.Drawing.Point(684, 17);
            this.scrolerecette.Name = "scrolerecette";
            this.scrolerecette.Size = new System.Drawing.Size(16, 399);
            this.scrolerecette.TabIndex = 25;
            this.scrolerecette.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrolerecette_Scroll);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportExcel.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnExportExcel.FlatAppearance.BorderSize = 0;
            this.btnExportExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            this.btnExportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportExcel.Font = new System.Drawing.Font("Century Gothic", 14.25F);
            this.btnExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnExportExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExportExcel.Location = new System.Drawing.Point(672, 560);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(220, 49);
            this.btnExportExcel.TabIndex = 92;
            this.btnExportExcel.Text = "Export to Excel";
            this.btnExportExcel.UseVisualStyleBackColor = false;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // HomeRecetteAng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 64, 82);
            this.ClientSize = new System.Drawing.Size(1078, 615);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnRafraich);
            this.Controls.Add(this.txtrecherche);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnImpri);
            this.Controls.Add(this.btnCalcul);
            this.Controls.Add(this.btnfilter);
            this.Controls.Add(this.datefin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.datedebut);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbrecettedetaille);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HomeRecetteAng";
            this.Text = "HomeRecetteAng";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagrirecette)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbrecettedetaille;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker datedebut;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker datefin;
        private System.Windows.Forms.Button btnfilter;
        private System.Windows.Forms.Button btnCalcul;
        private System.Windows.Forms.Button btnImpri;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtrecherche;
        private System.Windows.Forms.Button btnRafraich;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbtotalrecette;
        private System.Windows.Forms.Label label4;
        private Bunifu.Framework.UI.BunifuCustomDataGrid datagrirecette;
        private System.Windows.Forms.VScrollBar scrolerecette;
        private System.Windows.Forms.Button btnExportExcel;
    }
}
