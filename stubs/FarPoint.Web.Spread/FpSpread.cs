// Stand-in for the FarPoint Spread grid for ASP.NET (not served by any registry here): the types
// and members that the page uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread.Model
{
    public enum SelectionPolicy
    {
        Single,
        Range,
        MultiRange
    }
}

namespace FarPoint.Web.Spread
{
    public class SpreadCommandEventArgs : EventArgs
    {
    }

    public delegate void SpreadCommandEventHandler(object sender, SpreadCommandEventArgs e);

    public class Cell
    {
        public object Value { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
    }

    public class Cells
    {
        private readonly Dictionary<long, Cell> cells = new Dictionary<long, Cell>();

        public Cell this[int row, int column]
        {
            get
            {
                long key = ((long)row << 32) | (uint)column;
                Cell cell;
                if (!cells.TryGetValue(key, out cell))
                    cells[key] = cell = new Cell();
                return cell;
            }
        }
    }

    public class ColumnHeader
    {
        public Cells Cells { get; } = new Cells();
    }

    public class SheetView
    {
        public string SheetName { get; set; }
        public Color SelectionBackColor { get; set; }
        public Model.SelectionPolicy SelectionPolicy { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public Cells Cells { get; } = new Cells();
        public ColumnHeader ColumnHeader { get; } = new ColumnHeader();
        public int ActiveRow { get; set; } = -1;
        public int ActiveColumn { get; set; } = -1;
    }

    public class SheetViewCollection : List<SheetView>
    {
    }

    public class FpSpread : WebControl
    {
        public bool ShowHeaderSelection { get; set; }
        public SheetViewCollection Sheets { get; } = new SheetViewCollection();
        public event SpreadCommandEventHandler UpdateCommand;

        public void SaveChanges()
        {
        }

        protected virtual void OnUpdateCommand(SpreadCommandEventArgs e)
        {
            if (UpdateCommand != null)
                UpdateCommand(this, e);
        }
    }
}
