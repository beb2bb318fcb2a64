// Stand-in for an outside control library that can't be had here: the grid, built on WinForms'
// own DataGridView, which shows rows, scrolls, sorts on a header click and edits cells. Its
// layout keeps the look settings Form1 gives it without drawing them, and it paints each cell of
// a column with that column's ValueBasedAppearance.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinCalcManager;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : DataGridView
    {
        private readonly Dictionary<DataGridViewColumn, UltraGridColumn> ultraGridColumns =
            new Dictionary<DataGridViewColumn, UltraGridColumn>();

        public UltraGrid()
        {
            this.DisplayLayout = new UltraGridLayout(this);
        }

        public UltraCalcManager CalcManager { get; set; }

        public UltraGridLayout DisplayLayout { get; private set; }

        /// <summary>
        /// The same UltraGridColumn every time for one grid column, so what is set on it stays.
        /// </summary>
        internal UltraGridColumn GetUltraGridColumn(DataGridViewColumn column)
        {
            UltraGridColumn ultraGridColumn;
            if (!this.ultraGridColumns.TryGetValue(column, out ultraGridColumn))
            {
                ultraGridColumn = new UltraGridColumn(column);
                this.ultraGridColumns.Add(column, ultraGridColumn);
            }
            return ultraGridColumn;
        }

        /// <summary>
        /// A DataSet bound with no member name shows its first table.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            DataSet dataSet = this.DataSource as DataSet;
            if (dataSet != null && this.DataMember.Length == 0)
                this.DataMember = dataSet.Tables[0].TableName;
            base.OnDataSourceChanged(e);
        }

        /// <summary>
        /// Gives a data cell the back colour of the first rule of its column that its value meets.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                ConditionValueAppearance rules = this.GetUltraGridColumn(this.Columns[e.ColumnIndex]).ValueBasedAppearance;
                Appearance appearance = rules == null ? null : rules.GetAppearance(e.Value);
                if (appearance != null)
                    e.CellStyle.BackColor = appearance.BackColor;
            }
            base.OnCellFormatting(e);
        }
    }

    public class UltraGridColumn
    {
        private readonly DataGridViewColumn column;
        private ConditionValueAppearance valueBasedAppearance;

        internal UltraGridColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        public string Key { get { return this.column.Name; } }

        public Type DataType { get { return this.column.ValueType; } }

        /// <summary>
        /// The rules the column's cells are painted with; setting them repaints the column.
        /// </summary>
        public ConditionValueAppearance ValueBasedAppearance
        {
            get { return this.valueBasedAppearance; }
            set
            {
                this.valueBasedAppearance = value;
                this.column.DataGridView.InvalidateColumn(this.column.Index);
            }
        }
    }

    /// <summary>
    /// The element of the whole grid, which finds the column under a point.
    /// </summary>
    public class UltraGridUIElement : UIElement
    {
        private readonly UltraGrid grid;

        internal UltraGridUIElement(UltraGrid grid) : base(grid)
        {
            this.grid = grid;
        }

        /// <summary>
        /// The pointer's position in the grid's client coordinates.
        /// </summary>
        public Point CurrentMousePosition
        {
            get { return this.grid.PointToClient(Control.MousePosition); }
        }

        /// <summary>
        /// Null outside the grid; else an element whose context is the column of the cell or
        /// header at the point, or nothing where there is no column.
        /// </summary>
        public UIElement ElementFromPoint(Point point)
        {
            if (!this.grid.ClientRectangle.Contains(point))
                return null;
            int columnIndex = this.grid.HitTest(point.X, point.Y).ColumnIndex;
            return new UIElement(columnIndex < 0 ? null : this.grid.GetUltraGridColumn(this.grid.Columns[columnIndex]));
        }
    }

    /// <summary>
    /// Look settings of the grid, kept as given, and the grid's element.
    /// </summary>
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            this.UIElement = new UltraGridUIElement(grid);
            this.GroupByBox = new GroupByBox();
            this.Override = new UltraGridOverride();
        }

        public UltraGridUIElement UIElement { get; private set; }
        public GroupByBox GroupByBox { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
    }

    public enum CellClickAction { EditAndSelectText }

    public enum HeaderClickAction { SortMulti }

    public enum ScrollBounds { ScrollToFill }

    public enum ScrollStyle { Immediate }

    public enum ViewStyleBand { OutlookGroupBy }
}
