// Stand-ins for two Bunifu UI controls, which NuGet does not serve: a DataGridView with coloured
// column headers, and a component that rounds a control's corners.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    public class BunifuCustomDataGrid : DataGridView
    {
        public Color HeaderBgColor
        {
            get { return ColumnHeadersDefaultCellStyle.BackColor; }
            set { ColumnHeadersDefaultCellStyle.BackColor = value; }
        }

        public Color HeaderForeColor
        {
            get { return ColumnHeadersDefaultCellStyle.ForeColor; }
            set { ColumnHeadersDefaultCellStyle.ForeColor = value; }
        }

        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }

        // Mono's grid leaves byte[] columns out of the columns it makes from a data source, and
        // makes them again when its handle is created: put an image column at each byte[]
        // column's ordinal, as .NET's grid does.
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            DataTable table = DataSource as DataTable ?? (DataSource as DataView)?.Table;
            if (table == null)
                return;
            foreach (DataColumn column in table.Columns)
            {
                if (column.DataType != typeof(byte[]))
                    continue;
                DataGridViewColumn existing = Columns[column.ColumnName];
                if (existing is DataGridViewImageColumn && existing.Index == column.Ordinal)
                    continue;
                if (existing != null)
                    Columns.Remove(existing);
                DataGridViewImageColumn image = new DataGridViewImageColumn
                {
                    Name = column.ColumnName,
                    HeaderText = column.ColumnName,
                    DataPropertyName = column.ColumnName
                };
                Columns.Insert(Math.Min(column.Ordinal, Columns.Count), image);
            }
        }
    }

    public class BunifuElipse : Component
    {
        private int radius = 5;
        private Control target;

        public BunifuElipse()
        {
        }

        public BunifuElipse(IContainer container)
        {
            container.Add(this);
        }

        public int ElipseRadius
        {
            get { return radius; }
            set { radius = value; Apply(target, EventArgs.Empty); }
        }

        public Control TargetControl
        {
            get { return target; }
            set
            {
                if (target != null)
                    target.SizeChanged -= Apply;
                target = value;
                if (target != null)
                    target.SizeChanged += Apply;
                Apply(target, EventArgs.Empty);
            }
        }

        private void Apply(object sender, EventArgs e)
        {
            if (target == null || target.Width <= 0 || target.Height <= 0)
                return;
            int d = Math.Max(1, Math.Min(radius * 2, Math.Min(target.Width, target.Height)));
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(0, 0, d, d, 180, 90);
                path.AddArc(target.Width - d, 0, d, d, 270, 90);
                path.AddArc(target.Width - d, target.Height - d, d, d, 0, 90);
                path.AddArc(0, target.Height - d, d, d, 90, 90);
                path.CloseFigure();
                target.Region = new Region(path);
            }
        }
    }
}
