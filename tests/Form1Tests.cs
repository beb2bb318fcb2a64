/*
 * Each test builds and shows a fresh Form1, finds its grid by control name and disposes the form
 * afterwards. Click puts the real pointer over a grid point and raises the grid's protected
 * MouseDown by reflection. If that opens the modal rules dialog, a timer running inside the
 * dialog's message loop finds it and hands it to a drive action. BackColorOfDate then reads the
 * colour the grid's own formatting gives a Date cell, which shows whether the dialog's rules
 * reached the column.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DateTimeCOnditionalFormatting;
using Infragistics.Shared;
using Infragistics.Win.SupportDialogs.ConditionalFormatting;
using Xunit;

public class Form1Tests : IDisposable
{
    private readonly Form1 form = new Form1();
    private readonly DataGridView grid;

    static Form1Tests()
    {
        // A failure inside the modal dialog then ends the test instead of showing an error window.
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }

    public Form1Tests()
    {
        this.form.Show();
        // Pending window messages are processed after Show, before the grid is looked up and its
        // cells are measured.
        Application.DoEvents();
        // The name lookup searches only the form's direct children; the cast holds because the
        // grid derives from DataGridView.
        this.grid = (DataGridView)this.form.Controls["ultraGrid1"];
    }

    public void Dispose()
    {
        this.form.Dispose();
    }

    [Fact]
    public void GridShowsTheAccountsTable()
    {
        Assert.Equal(new[] { "AccountNumber", "Balance", "Date" }, this.grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
        // The placeholder row that DataGridView appends for adding is left out of the count.
        DataGridViewRow[] rows = this.grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
        Assert.Equal(182, rows.Length);
        Assert.Equal(45, rows.Count(r => r.Cells["Date"].Value is DBNull));
    }

    [Fact]
    public void RightClickOnDateAndOkPaintsTheMatchingDateCells()
    {
        // Starting at -1 makes the later check for 0 fail if the drive action never ran.
        int listedBeforeValidRule = -1;
        string yesterday = DateTime.Today.AddDays(-1).ToShortDateString();
        ConditionValueAppearanceForm dialog = this.Click(MouseButtons.Right, this.DateCell(2), d =>
        {
            // An empty value is refused in addButton_Click with a message, so nothing is listed
            // yet.
            AddRule(d, ConditionOperator.Equal, "", "Red");
            listedBeforeValidRule = ((ListBox)d.Controls["conditionList"]).Items.Count;
            // Today's rows carry the time of day, so equality with today's date meets none of them.
            AddRule(d, ConditionOperator.Equal, DateTime.Today.ToShortDateString(), "Red");
            // A cell takes the first listed rule it meets. A value of yesterday's date converts to
            // midnight, so GreaterThan is met by any date and time after that moment.
            AddRule(d, ConditionOperator.GreaterThan, yesterday, "Yellow");
            ((Button)d.Controls["okButton"]).PerformClick();
        });
        Assert.Contains("Date", dialog.Text);
        Assert.True(dialog.IsDisposed);
        Assert.Equal(0, listedBeforeValidRule);
        Assert.Equal(Color.Yellow, this.BackColorOfDate(2));
        Assert.Equal(Color.Yellow, this.BackColorOfDate(7));
        Assert.NotEqual(Color.Yellow, this.BackColorOfDate(5));
        Assert.NotEqual(Color.Yellow, this.BackColorOfDate(52));
    }

    [Fact]
    public void CancelLeftClickAndClickOffColumnsChangeNothing()
    {
        Point dateCell = this.DateCell(2);
        Assert.NotNull(this.Click(MouseButtons.Right, dateCell, d =>
        {
            AddRule(d, ConditionOperator.GreaterThan, DateTime.Today.AddDays(-1).ToShortDateString(), "Yellow");
            ((Button)d.Controls["cancelButton"]).PerformClick();
        }));
        Assert.NotEqual(Color.Yellow, this.BackColorOfDate(2));
        Assert.Null(this.Click(MouseButtons.Left, dateCell, d => d.Close()));
        // This point is expected to hit no column, where ElementFromPoint gives an element with a
        // null context.
        Assert.Null(this.Click(MouseButtons.Right, new Point(this.grid.Width - 100, 100), d => d.Close()));
    }

    private Point DateCell(int row)
    {
        Rectangle cell = this.grid.GetCellDisplayRectangle(this.grid.Columns["Date"].Index, row, false);
        // Takes the centre of the whole cell, even if part of it is scrolled out of view. For
        // example, a cell at X 100 with width 80 gives X 140.
        return new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
    }

    /// <summary>
    /// Puts the pointer over the grid point and raises the grid's MouseDown with the button. A
    /// dialog that opens is driven by drive and returned.
    /// </summary>
    private ConditionValueAppearanceForm Click(MouseButtons button, Point point, Action<ConditionValueAppearanceForm> drive)
    {
        // The grid element reads the pointer through CurrentMousePosition, not from the event
        // arguments, so the real cursor has to be moved.
        Cursor.Position = this.grid.PointToScreen(point);
        ConditionValueAppearanceForm dialog = null;
        // While the dialog is modal, Invoke does not return, but this timer still ticks in the
        // dialog's message loop. If no dialog opens, Invoke returns at once and the timer is
        // disposed before its first tick, so Click returns null.
        using (Timer timer = new Timer())
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                dialog = Application.OpenForms.OfType<ConditionValueAppearanceForm>().FirstOrDefault();
                if (dialog == null)
                    return;
                // Stopping before drive runs keeps the dialog from being driven a second time.
                timer.Stop();
                drive(dialog);
            };
            timer.Start();
            // OnMouseDown is protected, so it is invoked through reflection. The call dispatches
            // to the grid's override, if it has one.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(this.grid, new object[] { new MouseEventArgs(button, 1, point.X, point.Y, 0) });
        }
        return dialog;
    }

    private static void AddRule(Form dialog, ConditionOperator conditionOperator, string value, string color)
    {
        ((ComboBox)dialog.Controls["operatorBox"]).SelectedItem = conditionOperator;
        dialog.Controls["valueBox"].Text = value;
        ((ComboBox)dialog.Controls["colorBox"]).SelectedItem = color;
        ((Button)dialog.Controls["addButton"]).PerformClick();
    }

    /// <summary>
    /// The back colour the grid's own CellFormatting gives the Date cell of the row.
    /// </summary>
    private Color BackColorOfDate(int row)
    {
        // Empty stays if the handler never runs.
        Color backColor = Color.Empty;
        DataGridViewCellFormattingEventHandler read = (sender, e) => backColor = e.CellStyle.BackColor;
        this.grid.CellFormatting += read;
        // Reading FormattedValue raises CellFormatting. The grid's override sets the rule's colour
        // before the base class raises the event, so read sees that colour. The handler is removed
        // right after so later reads are unaffected.
        object formattedValue = this.grid.Rows[row].Cells["Date"].FormattedValue;
        this.grid.CellFormatting -= read;
        return backColor;
    }
}
