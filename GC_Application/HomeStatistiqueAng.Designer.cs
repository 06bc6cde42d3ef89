namespace GC_Application
{
    partial class HomeStatistiqueAng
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeStatistiqueAng));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbbeneficedetaille = new System.Windows.Forms.Label();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbselect = new System.Windows.Forms.ComboBox();
            this.btnRafraich = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.progresstotal = new CircularProgressBar.CircularProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.progressbenefice = new CircularProgressBar.CircularProgressBar();
            this.label7 = new System.Windows.Forms.Label();
            this.progressrecette = new CircularProgressBar.CircularProgressBar();
            this.label8 = new System.Windows.Forms.Label();
            this.progresslbquantité = new CircularProgressBar.CircularProgressBar();
            this.label9 = new System.Windows.Forms.Label();
            this.progresslbstockactu = new CircularProgressBar.CircularProgressBar();
            this.label10 = new System.Windows.Forms.Label();
            this.progresslbtotalvente = new CircularProgressBar.CircularProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.lbrecette1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbbenefice1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbtotalprix1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbtotalvente1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lbstockactu1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbquantité1 = new System.Windows.Forms.Label();
            this.datagriSta = new Bunifu.Framework.UI.BunifuCustomDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagriSta)).BeginInit();
            this.SuspendLayout();
            // 
            // lbbeneficedetaille
            // 
            resources.ApplyResources(this.lbbeneficedetaille, "lbbeneficedetaille");
            this.lbbeneficedetaille.ForeColor = System.Drawing.Color.White;
            this.lbbeneficedetaille.Name = "lbbeneficedetaille";
            // 
            // chart2
            // 
            resources.ApplyResources(this.chart2, "chart2");
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart2.Legends.Add(legend1);
            this.chart2.Name = "chart2";
            series1.ChartArea = "ChartArea1";
            series1.IsValueShownAsLabel = true;
            series1.IsXValueIndexed = true;
            series1.Legend = "Legend1";
            series1.Name = "Month";
            this.chart2.Series.Add(series1);
            // 
            // chart1
            // 
            resources.ApplyResources(this.chart1, "chart1");
            chartArea2.Area3DStyle.Enable3D = true;
            chartArea2.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart1.Legends.Add(legend2);
            this.chart1.Name = "chart1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.IsValueShownAsLabel = true;
            series2.IsXValueIndexed = true;
            series2.Legend = "Legend1";
            series2.Name = "Year";
            this.chart1.Series.Add(series2);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // cmbselect
            // 
            resources.ApplyResources(this.cmbselect, "cmbselect");
            this.cmbselect.FormattingEnabled = true;
            this.cmbselect.Name = "cmbselect";
            this.cmbselect.SelectedIndexChanged += new System.EventHandler(this.cmbselect_SelectedIndexChanged);
            // 
            // btnRafraich
            // 
            this.btnRafraich.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnRafraich.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRafraich.FlatAppearance.BorderSize = 0;
            this.btnRafraich.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(34)))), ((int)(((byte)(79)))));
            resources.ApplyResources(this.btnRafraich, "btnRafraich");
            this.btnRafraich.ForeColor = System.Drawing.Color.White;
            this.btnRafraich.Name = "btnRafraich";
            this.btnRafraich.UseVisualStyleBackColor = false;
            this.btnRafraich.Click += new System.EventHandler(this.btnRafraich_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            // 
            // progresstotal
            // 
            this.progresstotal.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.progresstotal.AnimationSpeed = 500;
            this.progresstotal.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.progresstotal, "progresstotal");
            this.progresstotal.ForeColor = System.Drawing.Color.White;
            this.progresstotal.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(64)))), ((int)(((byte)(82)))));
            this.progresstotal.InnerMargin = 2;
            this.progresstotal.InnerWidth = -1;
            this.progresstotal.MarqueeAnimationSpeed = 2000;
            this.progresstotal.Name = "progresstotal";
            this.progresstotal.OuterColor = System.Drawing.Color.Gray;
            this.progresstotal.OuterMargin = -25;
            this.progresstotal.OuterWidth = 26;
            this.progresstotal.ProgressColor = System.Drawing.Color.Teal;
            this.progresstotal.ProgressWidth = 25;
            this.progresstotal.SecondaryFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progresstotal.StartAngle = 270;
            this.progresstotal.SubscriptColor = System.Drawing.Color.White;
            this.progresstotal.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            this.progresstotal.SubscriptText = "";
            this.progresstotal.SuperscriptColor = System.Drawing.Color.White;
            this.progresstotal.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.progresstotal.SuperscriptText = "";
            this.progresstotal.TextMargin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.progresstotal.Value = 68;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // progressbenefice
            // 
            this.progressbenefice.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.progressbenefice.AnimationSpeed = 500;
            this.progressbenefice.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.progressbenefice, "progressbenefice");
            this.progressbenefice.ForeColor = System.Drawing.Color.White;
            this.progressbenefice.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(64)))), ((int)(((byte)(82)))));
            this.progressbenefice.InnerMargin = 2;
            this.progressbenefice.InnerWidth = -1;
            this.progressbenefice.MarqueeAnimationSpeed = 2000;
            this.progressbenefice.Name = "progressbenefice";
            this.progressbenefice.OuterColor = System.Drawing.Color.Gray;
            this.progressbenefice.OuterMargin = -25;
            this.progressbenefice.OuterWidth = 26;
            this.progressbenefice.ProgressColor = System.Drawing.Color.SeaGreen;
            this.progressbenefice.ProgressWidth = 25;
            this.progressbenefice.SecondaryFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressbenefice.StartAngle = 270;
            this.progressbenefice.SubscriptColor = System.Drawing.Color.White;
            this.progressbenefice.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            this.progressbenefice.SubscriptText = "";
            this.progressbenefice.SuperscriptColor = System.Drawing.Color.White;
            this.progressbenefice.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.progressbenefice.SuperscriptText = "";
            this.progressbenefice.TextMargin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.progressbenefice.Value = 68;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            // 
            // progressrecette
            // 
            this.progressrecette.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.progressrecette.AnimationSpeed = 500;
            this.progressrecette.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.progressrecette, "progressrecette");
            this.progressrecette.ForeColor = System.Drawing.Color.White;
            this.progressrecette.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(64)))), ((int)(((byte)(82)))));
            this.progressrecette.InnerMargin = 2;
            this.progressrecette.InnerWidth = -1;
            this.progressrecette.MarqueeAnimationSpeed = 2000;
            this.progressrecette.Name = "progressrecette";
            this.progressrecette.OuterColor = System.Drawing.Color.Gray;
            this.progressrecette.OuterMargin = -25;
            this.progressrecette.OuterWidth = 26;
            this.progressrecette.ProgressColor = System.Drawing.Color.Teal;
            this.progressrecette.ProgressWidth = 25;
            this.progressrecette.SecondaryFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressrecette.StartAngle = 270;
            this.progressrecette.SubscriptColor = System.Drawing.Color.White;
            this.progressrecette.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            this.progressrecette.SubscriptText = "";
            this.progressrecette.SuperscriptColor = System.Drawing.Color.White;
            this.progressrecette.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.progressrecette.SuperscriptText = "";
            this.progressrecette.TextMargin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.progressrecette.Value = 68;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Name = "label8";
            // 
            // progresslbquantité
            // 
            this.progresslbquantité.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.progresslbquantité.AnimationSpeed = 500;
            this.progresslbquantité.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.progresslbquantité, "progresslbquantité");
            this.progresslbquantité.ForeColor = System.Drawing.Color.White;
            this.progresslbquantité.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(64)))), ((int)(((byte)(82)))));
            this.progresslbquantité.InnerMargin = 2;
            this.progresslbquantité.InnerWidth = -1;
            this.progresslbquantité.MarqueeAnimationSpeed = 2000;
            this.progresslbquantité.Name = "progresslbquantité";
            this.progresslbquantité.OuterColor = System.Drawing.Color.Gray;
            this.progresslbquantité.OuterMargin = -25;
            this.progresslbquantité.OuterWidth = 26;
            this.progresslbquantité.ProgressColor = System.Drawing.Color.Green;
            this.progresslbquantité.ProgressWidth = 25;
            this.progresslbquantité.SecondaryFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progresslbquantité.StartAngle = 270;
            this.progresslbquantité.SubscriptColor = System.Drawing.Color.White;
            this.progresslbquantité.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            this.progresslbquantité.SubscriptText = "";
            this.progresslbquantité.SuperscriptColor = System.Drawing.Color.White;
            this.progresslbquantité.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.progresslbquantité.SuperscriptText = "";
            this.progresslbquantité.TextMargin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.progresslbquantité.Value = 68;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Name = "label9";
            // 
            // progresslbstockactu
            // 
            this.progresslbstockactu.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.progresslbstockactu.AnimationSpeed = 500;
            this.progresslbstockactu.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.progresslbstockactu, "progresslbstockactu");
            this.progresslbstockactu.ForeColor = System.Drawing.Color.White;
            this.progresslbstockactu.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(64)))), ((int)(((byte)(82)))));
            this.progresslbstockactu.InnerMargin = 2;
            this.progresslbstockactu.InnerWidth = -1;
            this.progresslbstockactu.MarqueeAnimationSpeed = 2000;
            this.progresslbstockactu.Name = "progresslbstockactu";
            this.progresslbstockactu.OuterColor = System.Drawing.Color.Gray;
            this.progresslbstockactu.OuterMargin = -25;
            this.progresslbstockactu.OuterWidth = 26;
            this.progresslbstockactu.ProgressColor = System.Drawing.Color.DarkGoldenrod;
            this.progresslbstockactu.ProgressWidth = 25;
            this.progresslbstockactu.SecondaryFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progresslbstockactu.StartAngle = 270;
            this.progresslbstockactu.SubscriptColor = System.Drawing.Color.White;
            this.progresslbstockactu.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            this.progresslbstockactu.SubscriptText = "";
            this.progresslbstockactu.SuperscriptColor = System.Drawing.Color.White;
            this.progresslbstockactu.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.progresslbstockactu.SuperscriptText = "";
            this.progresslbstockactu.TextMargin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.progresslbstockactu.Value = 68;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Name = "label10";
            // 
            // progresslbtotalvente
            // 
            this.progresslbtotalvente.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.Liner;
            this.progresslbtotalvente.AnimationSpeed = 500;
            this.progresslbtotalvente.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.progresslbtotalvente, "progresslbtotalvente");
            this.progresslbtotalvente.ForeColor = System.Drawing.Color.White;
            this.progresslbtotalvente.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(64)))), ((int)(((byte)(82)))));
            this.progresslbtotalvente.InnerMargin = 2;
            this.progresslbtotalvente.InnerWidth = -1;
            this.progresslbtotalvente.MarqueeAnimationSpeed = 2000;
            this.progresslbtotalvente.Name = "progresslbtotalvente";
            this.progresslbtotalvente.OuterColor = System.Drawing.Color.Gray;
            this.progresslbtotalvente.OuterMargin = -25;
            this.progresslbtotalvente.OuterWidth = 26;
            this.progresslbtotalvente.ProgressColor = System.Drawing.Color.Orchid;
            this.progresslbtotalvente.ProgressWidth = 25;
            this.progresslbtotalvente.SecondaryFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progresslbtotalvente.StartAngle = 270;
            this.progresslbtotalvente.SubscriptColor = System.Drawing.Color.White;
            this.progresslbtotalvente.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            this.progresslbtotalvente.SubscriptText = "";
            this.progresslbtotalvente.SuperscriptColor = System.Drawing.Color.White;
            this.progresslbtotalvente.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.progresslbtotalvente.SuperscriptText = "";
            this.progresslbtotalvente.TextMargin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.progresslbtotalvente.Value = 68;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Name = "label4";
            // 
            // lbrecette1
            // 
            this.lbrecette1.BackColor = System.Drawing.Color.Teal;
            resources.ApplyResources(this.lbrecette1, "lbrecette1");
            this.lbrecette1.ForeColor = System.Drawing.Color.White;
            this.lbrecette1.Name = "lbrecette1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            // 
            // lbbenefice1
            // 
            this.lbbenefice1.BackColor = System.Drawing.Color.SeaGreen;
            resources.ApplyResources(this.lbbenefice1, "lbbenefice1");
            this.lbbenefice1.ForeColor = System.Drawing.Color.White;
            this.lbbenefice1.Name = "lbbenefice1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Name = "label6";
            // 
            // lbtotalprix1
            // 
            this.lbtotalprix1.BackColor = System.Drawing.Color.Teal;
            resources.ApplyResources(this.lbtotalprix1, "lbtotalprix1");
            this.lbtotalprix1.ForeColor = System.Drawing.Color.White;
            this.lbtotalprix1.Name = "lbtotalprix1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Name = "label11";
            // 
            // lbtotalvente1
            // 
            this.lbtotalvente1.BackColor = System.Drawing.Color.Orchid;
            resources.ApplyResources(this.lbtotalvente1, "lbtotalvente1");
            this.lbtotalvente1.ForeColor = System.Drawing.Color.White;
            this.lbtotalvente1.Name = "lbtotalvente1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Name = "label12";
            // 
            // lbstockactu1
            // 
            this.lbstockactu1.BackColor = System.Drawing.Color.DarkGoldenrod;
            resources.ApplyResources(this.lbstockactu1, "lbstockactu1");
            this.lbstockactu1.ForeColor = System.Drawing.Color.White;
            this.lbstockactu1.Name = "lbstockactu1";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Name = "label13";
            // 
            // lbquantité1
            // 
            this.lbquantité1.BackColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.lbquantité1, "lbquantité1");
            this.lbquantité1.ForeColor = System.Drawing.Color.White;
            this.lbquantité1.Name = "lbquantité1";
            // 
            // datagriSta
            // 
            this.datagriSta.AllowUserToAddRows = false;
            this.datagriSta.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.datagriSta.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.datagriSta, "datagriSta");
            this.datagriSta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.datagriSta.BackgroundColor = System.Drawing.Color.White;
            this.datagriSta.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.datagriSta.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedHorizontal;
            this.datagriSta.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(34)))), ((int)(((byte)(76)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagriSta.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.datagriSta.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.datagriSta.DefaultCellStyle = dataGridViewCellStyle3;
            this.datagriSta.DoubleBuffered = true;
            this.datagriSta.EnableHeadersVisualStyles = false;
            this.datagriSta.GridColor = System.Drawing.Color.White;
            this.datagriSta.HeaderBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(34)))), ((int)(((byte)(76)))));
            this.datagriSta.HeaderForeColor = System.Drawing.Color.White;
            this.datagriSta.Name = "datagriSta";
            this.datagriSta.ReadOnly = true;
            this.datagriSta.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.datagriSta.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.datagriSta.RowHeadersVisible = false;
            // 
            // HomeStatistiqueAng
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(64)))), ((int)(((byte)(82)))));
            this.Controls.Add(this.datagriSta);
            this.Controls.Add(this.lbquantité1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lbstockactu1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lbtotalvente1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lbtotalprix1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbbenefice1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbrecette1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.progresslbtotalvente);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.progresslbstockactu);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.progresslbquantité);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.progressrecette);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.progressbenefice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progresstotal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnRafraich);
            this.Controls.Add(this.cmbselect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.chart2);
            this.Controls.Add(this.lbbeneficedetaille);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HomeStatistiqueAng";
            this.Load += new System.EventHandler(this.HomeStatistiqueAng_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datagriSta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbbeneficedetaille;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbselect;
        private System.Windows.Forms.Button btnRafraich;
        private System.Windows.Forms.Label label3;
        private CircularProgressBar.CircularProgressBar progresstotal;
        private System.Windows.Forms.Label label1;
        private CircularProgressBar.CircularProgressBar progressbenefice;
        private System.Windows.Forms.Label label7;
        private CircularProgressBar.CircularProgressBar progressrecette;
        private System.Windows.Forms.Label label8;
        private CircularProgressBar.CircularProgressBar progresslbquantité;
        private System.Windows.Forms.Label label9;
        private CircularProgressBar.CircularProgressBar progresslbstockactu;
        private System.Windows.Forms.Label label10;
        private CircularProgressBar.CircularProgressBar progresslbtotalvente;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbrecette1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbbenefice1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbtotalprix1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbtotalvente1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbstockactu1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbquantité1;
        private Bunifu.Framework.UI.BunifuCustomDataGrid datagriSta;
    }
}
