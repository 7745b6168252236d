// Stand-in for the FarPoint Spread grid for ASP.NET (not served by any registry here): the types
// and members that the page uses. FpSpread renders its first sheet as an HTML table and keeps its
// sheets in view state; clicking a cell posts back "row,col" and raises UpdateCommand with the
// sheet's ActiveRow/ActiveColumn set; checkbox cells come back with the form and SaveChanges()
// writes them into Value as 1/0.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Web;
using System.Web.UI;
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

    public class CheckBoxCellType
    {
    }

    public class Cell
    {
        public object Value { get; set; }
        public object Tag { get; set; }
        public object CellType { get; set; }

        // As in the grid, the text is the value shown as text.
        public string Text
        {
            get { return Convert.ToString(Value); }
            set { Value = value; }
        }
    }

    public class Cells
    {
        internal readonly Dictionary<long, Cell> All = new Dictionary<long, Cell>();

        public Cell this[int row, int column]
        {
            get
            {
                long key = ((long)row << 32) | (uint)column;
                Cell cell;
                if (!All.TryGetValue(key, out cell))
                    All[key] = cell = new Cell();
                return cell;
            }
        }

        internal object Save()
        {
            ArrayList state = new ArrayList();
            foreach (KeyValuePair<long, Cell> pair in All)
                if (pair.Value.Value != null || pair.Value.Tag != null || pair.Value.CellType != null)
                    state.Add(new object[] { (int)(pair.Key >> 32), (int)pair.Key, pair.Value.Value, pair.Value.Tag, pair.Value.CellType != null });
            return state;
        }

        internal void Load(object state)
        {
            All.Clear();
            foreach (object[] c in (ArrayList)state)
            {
                Cell cell = this[(int)c[0], (int)c[1]];
                cell.Value = c[2];
                cell.Tag = c[3];
                cell.CellType = (bool)c[4] ? new CheckBoxCellType() : null;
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
        /// <summary>
        /// SelectionPolicy is stored but never read in this stub, so it does not limit how cells
        /// can be selected as the grid's own setting does.
        /// </summary>
        public Model.SelectionPolicy SelectionPolicy { get; set; }
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public Cells Cells { get; } = new Cells();
        public ColumnHeader ColumnHeader { get; } = new ColumnHeader();
        public int ActiveRow { get; set; } = -1;
        public int ActiveColumn { get; set; } = -1;

        internal object Save()
        {
            return new object[] { RowCount, ColumnCount, ActiveRow, ActiveColumn, Cells.Save(), ColumnHeader.Cells.Save() };
        }

        internal void Load(object state)
        {
            object[] s = (object[])state;
            RowCount = (int)s[0];
            ColumnCount = (int)s[1];
            ActiveRow = (int)s[2];
            ActiveColumn = (int)s[3];
            Cells.Load(s[4]);
            ColumnHeader.Cells.Load(s[5]);
        }
    }

    public class SheetViewCollection : List<SheetView>
    {
    }

    public class FpSpread : WebControl, IPostBackEventHandler, IPostBackDataHandler
    {
        // Checkbox states posted by the browser, not yet written into the cells.
        private readonly Dictionary<Cell, int> edits = new Dictionary<Cell, int>();

        /// <summary>
        /// ShowHeaderSelection is stored but never read in this stub; rendering never highlights
        /// headers for the selection.
        /// </summary>
        public bool ShowHeaderSelection { get; set; }
        public SheetViewCollection Sheets { get; } = new SheetViewCollection();
        public event SpreadCommandEventHandler UpdateCommand;

        public FpSpread() : base(HtmlTextWriterTag.Div)
        {
        }

        public void SaveChanges()
        {
            foreach (KeyValuePair<Cell, int> edit in edits)
                edit.Key.Value = edit.Value;
            edits.Clear();
        }

        protected virtual void OnUpdateCommand(SpreadCommandEventArgs e)
        {
            if (UpdateCommand != null)
                UpdateCommand(this, e);
        }

        protected override object SaveViewState()
        {
            return new Pair(base.SaveViewState(), Sheets.ConvertAll(sheet => sheet.Save()).ToArray());
        }

        protected override void LoadViewState(object savedState)
        {
            Pair state = (Pair)savedState;
            base.LoadViewState(state.First);
            object[] sheets = (object[])state.Second;
            for (int i = 0; i < sheets.Length; i++)
            {
                if (i == Sheets.Count)
                    Sheets.Add(new SheetView());
                Sheets[i].Load(sheets[i]);
            }
        }

        // The hidden field named UniqueID is posted whenever the grid was shown, so the checkbox
        // cells that were shown are read back here, checked or not.
        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            SheetView sheet = Sheets[0];
            foreach (KeyValuePair<long, Cell> pair in sheet.Cells.All)
            {
                int row = (int)(pair.Key >> 32), column = (int)pair.Key;
                if (pair.Value.CellType is CheckBoxCellType && row < sheet.RowCount && column < sheet.ColumnCount)
                    edits[pair.Value] = postCollection[UniqueID + "_" + row + "_" + column] != null ? 1 : 0;
            }
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        // A click on cell "row,col": the other edits are kept, the command sees the clicked cell's
        // old value, and the clicked cell takes its new value afterwards.
        public void RaisePostBackEvent(string eventArgument)
        {
            string[] rc = eventArgument.Split(',');
            SheetView sheet = Sheets[0];
            Cell clicked = sheet.Cells[int.Parse(rc[0]), int.Parse(rc[1])];
            int value;
            bool edited = edits.TryGetValue(clicked, out value);
            edits.Remove(clicked);
            SaveChanges();
            sheet.ActiveRow = int.Parse(rc[0]);
            sheet.ActiveColumn = int.Parse(rc[1]);
            OnUpdateCommand(new SpreadCommandEventArgs());
            if (edited)
                clicked.Value = value;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            SheetView sheet = Sheets[0];
            writer.Write("<input type=\"hidden\" name=\"" + UniqueID + "\" /><table cellspacing=\"0\" cellpadding=\"3\" border=\"1\" style=\"border-collapse:collapse;cursor:pointer\"><tr>");
            for (int column = 0; column < sheet.ColumnCount; column++)
                writer.Write("<th>" + HttpUtility.HtmlEncode(sheet.ColumnHeader.Cells[0, column].Text) + "</th>");
            writer.Write("</tr>");
            for (int row = 0; row < sheet.RowCount; row++)
            {
                writer.Write(row == sheet.ActiveRow ? "<tr style=\"background-color:" + ColorTranslator.ToHtml(sheet.SelectionBackColor) + "\">" : "<tr>");
                for (int column = 0; column < sheet.ColumnCount; column++)
                {
                    Cell cell = sheet.Cells[row, column];
                    string click = HttpUtility.HtmlAttributeEncode(Page.ClientScript.GetPostBackEventReference(this, row + "," + column));
                    if (cell.CellType is CheckBoxCellType)
                        writer.Write("<td><input type=\"checkbox\" name=\"" + UniqueID + "_" + row + "_" + column + "\""
                            + (Convert.ToInt32(cell.Value) == 1 ? " checked=\"checked\"" : "")
                            + " onclick=\"" + click + "\" /></td>");
                    else
                        writer.Write("<td onclick=\"" + click + "\">" + HttpUtility.HtmlEncode(cell.Text) + "</td>");
                }
                writer.Write("</tr>");
            }
            writer.Write("</table>");
        }
    }
}
