namespace GC_Application
{
    partial class HomeProPlusVendue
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeProPlusVendue));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbProdPvd = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbsommeq = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.datagridProdPdv = new Bunifu.Framework.UI.BunifuCustomDataGrid();
            this.scroleProdPvd = new System.Windows.Forms.VScrollBar();
            this.comselectproduit = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.btnImpri = new System.Windows.Forms.Button();
            this.btnCalcul = new System.Windows.Forms.Button();
            this.btnRafraich = new System.Windows.Forms.Button();
            this.btnfilter = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.datedebut = new System.Windows.Forms.DateTimePicker();
            this.datefin = new System.Windows.Forms.DateTimePicker();
            this.bunifuElipse1 = new Bunifu.Framework.UI.BunifuElipse(this.components);
            this.bunifuElipse2 = new Bunifu.Framework.UI.BunifuElipse(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridProdPdv)).BeginInit();
            this.SuspendLayout();
            // 
            // lbProdPvd
            // 
            resources.ApplyResources(this.lbProdPvd, "lbProdPvd");
            this.lbProdPvd.ForeColor = System.Drawing.Color.White;
            this.lbProdPvd.Name = "lbProdPvd";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.panel1.Controls.Add(this.lbsommeq);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.datagridProdPdv);
            this.panel1.Controls.Add(this.scroleProdPvd);
            this.panel1.Name = "panel1";
            // 
            // lbsommeq
            // 
            resources.ApplyResources(this.lbsommeq, "lbsommeq");
            this.lbsommeq.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.lbsommeq.ForeColor = System.Drawing.Color.White;
            this.lbsommeq.Name = "lbsommeq";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Name = "label4";
            // 
            // datagridProdPdv
            // 
            this.datagridProdPdv.AllowUserToAddRows = false;
            this.datagridProdPdv.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.datagridProdPdv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.datagridProdPdv, "datagridProdPdv");
            this.datagridProdPdv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagridProdPdv.BackgroundColor = System.Drawing.Color.White;
            this.datagridProdPdv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.datagridProdPdv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.datagridProdPdv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(3, 34, 76);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagridProdPdv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.datagridProdPdv.DefaultCellStyle = dataGridViewCellStyle3;
            this.datagridProdPdv.DoubleBuffered = true;
            this.datagridProdPdv.EnableHeadersVisualStyles = false;
            this.datagridProdPdv.GridColor = System.Drawing.Color.White;
            this.datagridProdPdv.HeaderBgColor = System.Drawing.Color.FromArgb(3, 34, 76);
            this.datagridProdPdv.HeaderForeColor = System.Drawing.Color.White;
            this.datagridProdPdv.Name = "datagridProdPdv";
            this.datagridProdPdv.ReadOnly = true;
            this.datagridProdPdv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagridProdPdv.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.datagridProdPdv.RowHeadersVisible = false;
            this.datagridProdPdv.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.datagridProdPdv_RowsAdded);
            // 
            // scroleProdPvd
            // 
            resources.ApplyResources(this.scroleProdPvd, "scroleProdPvd");
            this.scroleProdPvd.Name = "scroleProdPvd";
            this.scroleProdPvd.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scroleProdPvd_Scroll);
            // 
            // comselectproduit
            // 
            resources.ApplyResources(this.comselectproduit, "comselectproduit");
            this.comselectproduit.FormattingEnabled = true;
            this.comselectproduit.Name = "comselectproduit";
            this.comselectproduit.SelectedIndexChanged += new System.EventHandler(this.comselectproduit_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Name = "label9";
            // 
            // btnExportExcel
            // 
            resources.ApplyResources(this.btnExportExcel, "btnExportExcel");
            this.btnExportExcel.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnExportExcel.FlatAppearance.BorderSize = 0;
            this.btnExportExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            this.btnExportExcel.ForeColor = System.Drawing.Color.White;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.UseVisualStyleBackColor = false;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnImpri
            // 
            this.btnImpri.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.btnImpri.FlatAppearance.BorderSize = 0;
            this.btnImpri.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            resources.ApplyResources(this.btnImpri, "btnImpri");
            this.btnImpri.ForeColor = System.Drawing.Color.White;
            this.btnImpri.Name = "btnImpri";
            this.btnImpri.UseVisualStyleBackColor = false;
            this.btnImpri.Click += new System.EventHandler(this.btnImpri_Click);
            // 
            // btnCalcul
            // 
            this.btnCalcul.BackColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.btnCalcul.FlatAppearance.BorderSize = 0;
            this.btnCalcul.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            resources.ApplyResources(this.btnCalcul, "btnCalcul");
            this.btnCalcul.ForeColor = System.Drawing.Color.White;
            this.btnCalcul.Name = "btnCalcul";
            this.btnCalcul.UseVisualStyleBackColor = false;
            this.btnCalcul.Click += new System.EventHandler(this.btnCalcul_Click);
            // 
            // btnRafraich
            // 
            this.btnRafraich.BackColor = System.Drawing.Color.FromArgb(64, 64, 0);
            this.btnRafraich.FlatAppearance.BorderSize = 0;
            this.btnRafraich.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            resources.ApplyResources(this.btnRafraich, "btnRafraich");
            this.btnRafraich.ForeColor = System.Drawing.Color.White;
            this.btnRafraich.Name = "btnRafraich";
            this.btnRafraich.UseVisualStyleBackColor = false;
            this.btnRafraich.Click += new System.EventHandler(this.btnRafraich_Click);
            // 
            // btnfilter
            // 
            this.btnfilter.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.btnfilter.FlatAppearance.BorderSize = 0;
            this.btnfilter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(3, 34, 79);
            resources.ApplyResources(this.btnfilter, "btnfilter");
            this.btnfilter.ForeColor = System.Drawing.Color.White;
            this.btnfilter.Name = "btnfilter";
            this.btnfilter.UseVisualStyleBackColor = false;
            this.btnfilter.Click += new System.EventHandler(this.btnfilter_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // datedebut
            // 
            resources.ApplyResources(this.datedebut, "datedebut");
            this.datedebut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datedebut.Name = "datedebut";
            // 
            // datefin
            // 
            resources.ApplyResources(this.datefin, "datefin");
            this.datefin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datefin.Name = "datefin";
            // 
            // bunifuElipse1
            // 
            this.bunifuElipse1.ElipseRadius = 20;
            this.bunifuElipse1.TargetControl = this.panel1;
            // 
            // bunifuElipse2
            // 
            this.bunifuElipse2.ElipseRadius = 30;
            this.bunifuElipse2.TargetControl = this.datagridProdPdv;
            // 
            // HomeProPlusVendue
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(49, 64, 82);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comselectproduit);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnExportExcel);
            this.Controls.Add(this.btnImpri);
            this.Controls.Add(this.btnCalcul);
            this.Controls.Add(this.btnRafraich);
            this.Controls.Add(this.btnfilter);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datedebut);
            this.Controls.Add(this.datefin);
            this.Controls.Add(this.lbProdPvd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HomeProPlusVendue";
            this.Load += new System.EventHandler(this.HomeProPlusVendue_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridProdPdv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbProdPvd;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbsommeq;
        private System.Windows.Forms.Label label4;
        private Bunifu.Framework.UI.BunifuCustomDataGrid datagridProdPdv;
        private System.Windows.Forms.VScrollBar scroleProdPvd;
        private System.Windows.Forms.ComboBox comselectproduit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnExportExcel;
        private System.Windows.Forms.Button btnImpri;
        private System.Windows.Forms.Button btnCalcul;
        private System.Windows.Forms.Button btnRafraich;
        private System.Windows.Forms.Button btnfilter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker datedebut;
        private System.Windows.Forms.DateTimePicker datefin;
        private Bunifu.Framework.UI.BunifuElipse bunifuElipse1;
        private Bunifu.Framework.UI.BunifuElipse bunifuElipse2;
    }
}
