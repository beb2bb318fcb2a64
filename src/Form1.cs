/*
 * Builds a window with one grid that lists a generated accounts table and lets the user attach
 * value-based (conditional) formatting to a column by right-clicking it. The constructor only runs
 * the designer setup, which styles the grid, links it to a calc manager, and hooks the form's Load
 * event and the grid's MouseDown event. When the form loads, CreateDataSet fills a new DataSet
 * with one Accounts table, and the result is stored in dsGridData and bound to the grid. Each Date
 * value is either a fixed number of days before the current moment or empty. A right-click over
 * the grid finds the column under the cursor and hands it to ShowConditionalFormatDesigner, which
 * writes the dialog's result back onto that column only when the user confirms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.SupportDialogs.ConditionalFormatting;
using Infragistics.Win;


namespace DateTimeCOnditionalFormatting
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// The only visible control. InitializeComponent adds it to Controls and sets its layout,
        /// and Form1_Load gives it its data, so it has no rows until the Load event has run.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Created with the components container, so disposing that container in Dispose also
        /// disposes this manager. The grid refers to it through its CalcManager property, which is
        /// set both in InitializeComponent and in Form1_Load.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
		/// <summary>
		/// Container for designer-created components that are not controls. It stays null until
		/// InitializeComponent runs, which is why Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the bound data. The instance created by this initializer is replaced when
        /// Form1_Load passes the field by ref to CreateDataSet, so after Load the field refers to
        /// the DataSet the grid shows.
        /// </summary>
        System.Data.DataSet dsGridData = new System.Data.DataSet();


		/// <summary>
		/// Builds controls and event wiring only. No data exists until the Load event runs
		/// Form1_Load, so code that reads grid rows right after construction sees an empty grid.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Builds a fresh DataSet and assigns it to the caller's variable through ref, so the
        /// DataSet passed in is neither read nor changed. The single table holds a text account
        /// name, a text balance and a nullable DateTime. Each Date is computed from DateTime.Now
        /// when that row is filled, so the values move forward each time the form loads.
        /// </summary>
        public void CreateDataSet(ref System.Data.DataSet dsData)
        {
            // Overwrites the ref parameter at once. Whatever DataSet the caller held, such as the
            // one from the dsGridData initializer, is dropped rather than cleared and reused.
            dsData = new System.Data.DataSet();
            // Tables.Add creates the table under the name Accounts, attaches it to the new DataSet
            // and returns it. Later columns and rows therefore land in the DataSet that the grid
            // will bind to.
            System.Data.DataTable dataTable1 = dsData.Tables.Add("Accounts");

            // The order in which columns are added is the grid's default column order:
            // AccountNumber, then Balance, then Date.
            dataTable1.Columns.Add("AccountNumber", typeof(string));
            // Balance is stored as text, so sorting and comparison go character by character. For
            // example, "$338,555,000" sorts before "$8,300,000" because '3' comes before '8', even
            // though it is the larger amount.
            dataTable1.Columns.Add("Balance", typeof(string));
            // Typed as DateTime so the grid treats these cells as dates. DataColumn allows DBNull
            // by default, and the block of empty dates further down relies on that.
            dataTable1.Columns.Add("Date", typeof(DateTime));


            // One variable is reused for every row. Each row must come from a fresh NewRow call,
            // because adding the same DataRow object to the table a second time throws an
            // exception.
            System.Data.DataRow dataRow1 = null;



            // NewRow returns a detached row shaped by this table's three columns. The row is not
            // part of the table until Rows.Add is called.
            dataRow1 = dataTable1.NewRow();
            // This first row is the only one with this account name. Every later row carries the
            // same group name and the same balance, so those rows differ only by Date.
            dataRow1["AccountNumber"] = "Taxable Accounts";
            // The dollar sign and thousands separators are part of the stored text. A numeric
            // comparison would first need "$8,300,000" parsed to 8300000.
            dataRow1["Balance"] = "$8,300,000";
            // TimeSpan(days, hours, minutes, seconds) here means 15 days back, keeping the current
            // time of day. If the form loads at 14:30, this cell holds the day 15 days earlier at
            // 14:30, not at midnight.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            // Rows.Add attaches the row and marks it Added. The table keeps rows in the order they
            // were added, which is also the grid's order until the user sorts.
            dataTable1.Rows.Add(dataRow1);

            // From here, rows follow a repeating cycle of day offsets: 15, 0, 11, 35, 55, 1, 0, 5.
            // Because the first row also uses 15 days, the table opens with two 15-day rows.
            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            // Same text balance as every group row below, so a condition on Balance matches all of
            // those rows alike.
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // A zero TimeSpan leaves DateTime.Now unchanged, so this cell holds the current
            // moment. Each row calls DateTime.Now again, so two "now" rows can differ by a
            // fraction of a second.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // 11 days back, which falls between the 15-day and 5-day offsets.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // 35 days back is more than any calendar month, so this value always lies in an
            // earlier month than today.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // 55 days back, the oldest offset used anywhere in the table.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // One day back at the current clock time. At 09:15 this is yesterday at 09:15, which
            // is later than yesterday's midnight. A comparison that ignores the time part would
            // place it on yesterday's date, but an exact comparison with yesterday's midnight
            // would not match.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // Zero appears twice in each cycle of eight offsets, so "now" values occur twice as
            // often as any other offset.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // Five days back closes the cycle; the next row starts again at 15 days.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            // Again 15 days back. From here the blocks repeat the same cycle unchanged until the
            // run of empty dates.
            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            // Last dated row before the empty run, at 11 days back. The cycle stops partway here
            // and picks up again at 35 days after the empty rows.
            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            // From here until the dated rows resume at a 35-day offset, Date holds DBNull.Value.
            // This produces a long run of rows with blank Date cells between the dated rows.
            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // DBNull.Value, not C# null, is how a DataRow stores a missing value. The assignment
            // is accepted because the column's AllowDBNull was left at its default.
            dataRow1["Date"] = DBNull.Value;
            // Empty-date rows are added in the same way as dated rows, so they sit in their added
            // position among the others until the grid is sorted or grouped.
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            // Last row with an empty Date; the next row restarts the dated cycle.
            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DBNull.Value;
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // Dates resume at 35 days back. The order continues the same cycle as before the empty
            // run: 35, 55, 1, 0, 5, then 15, 0, 11, and so on.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // 55 days back again, so the oldest offset appears on both sides of the empty run.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            // Zero offset: this value is the moment this line runs, slightly later than the "now"
            // rows written above the empty run.
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(15, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(11, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(35, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(55, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(0, 0, 0, 0));
            dataTable1.Rows.Add(dataRow1);

            // Last row, at 5 days back. No further changes to the table follow it.
            dataRow1 = dataTable1.NewRow();
            dataRow1["AccountNumber"] = "Group X Accounts";
            dataRow1["Balance"] = "$338,555,000";
            dataRow1["Date"] = DateTime.Now.Subtract(new TimeSpan(5, 0, 0, 0));
            // After this Add the table is complete. AcceptChanges is not called here, so every row
            // keeps the Added row state when the grid binds to it.
            dataTable1.Rows.Add(dataRow1);

        }

        /// <summary>
        /// Opens a modal dialog built for the given column. On OK, it replaces that column's
        /// ValueBasedAppearance with the dialog's result. The form is passed as owner, so the
        /// dialog stays in front of it. In this file it is called only from the grid's right-click
        /// handler.
        /// </summary>
        protected void ShowConditionalFormatDesigner(UltraGridColumn column)
        {
            // A new dialog instance is built for the column passed in on every call, and disposed
            // when it closes, since a modal form is not disposed on close.
            using (ConditionValueAppearanceForm form = new ConditionValueAppearanceForm(column))
            {
                // Any result other than OK, such as Cancel or closing the window, leaves the
                // column's existing ValueBasedAppearance unchanged. ConditionValueAppearance is
                // read before the using block disposes the form.
                if (DialogResult.OK == form.ShowDialog(this))
                    column.ValueBasedAppearance = form.ConditionValueAppearance;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call and false when called from a
			// finalizer. Other managed objects are released only in the first case.
			if( disposing )
			{
				// components is still null if InitializeComponent never ran, so this check avoids
				// a NullReferenceException.
				if (components != null) 
				{
					// Disposes the calc manager, which was created with this container. The grid
					// is a child control, so the base Form disposes it through its Controls
					// collection.
					components.Dispose();
				}
			}
			// Runs on both paths, so the base Form always releases its window handle and, when
			// disposing, its child controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            this.components = new System.ComponentModel.Container();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance12;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance27;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.SystemColors.Control;
            appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance31;
            appearance32.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance32;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance33;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new System.Drawing.Point(65, 43);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(900, 472);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseDown);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(561, 376);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Load handler wired in InitializeComponent. It runs once before the form is first shown,
        /// so the grid is bound before the user can right-click it.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // This is the same calc manager InitializeComponent already assigned. It is set again
            // here before DataSource is assigned.
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            // Passing the field by ref lets CreateDataSet swap in its new DataSet. After this line
            // dsGridData refers to the filled DataSet, and the instance from the field initializer
            // is no longer referenced here.
            CreateDataSet(ref dsGridData);
            // Binding must follow the fill and the ref swap. Binding the field before the call
            // would leave the grid on the old, empty DataSet, because the grid keeps the reference
            // it was given. With no DataMember set, the grid shows Accounts, the DataSet's only
            // table.
            this.ultraGrid1.DataSource = dsGridData;
        }

        /// <summary>
        /// Wired to the grid's MouseDown in InitializeComponent. It acts only on right clicks over
        /// a column, and any other press does nothing here.
        /// </summary>
        private void ultraGrid1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button opens the dialog. Left clicks go to the grid's own cell
            // editing and header sorting, which this handler leaves alone.
            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the grid's main layout element at CurrentMousePosition, the cursor
                // position as the grid reports it. The X and Y values from the event arguments are
                // not used.
                UIElement aUIElement = this.ultraGrid1.DisplayLayout.UIElement.ElementFromPoint(
                    this.ultraGrid1.DisplayLayout.UIElement.CurrentMousePosition);
                // ElementFromPoint gives null when no element lies under that point, and the
                // handler then returns without opening anything.
                if (null == aUIElement)
                    return;
                // GetContext asks the hit element for an UltraGridColumn, so a cell or a column
                // header both yield that column. A hit with no column context, or a context of
                // another type, leaves column null after the as cast.
                UltraGridColumn column = aUIElement.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                
                // No column under the cursor means no dialog, and the right click is otherwise
                // ignored.
                if ( null != column )
                {
                    // The dialog is modal, so this handler does not return until the user closes
                    // it. Any appearance confirmed there is already on the column when MouseDown
                    // finishes.
                    ShowConditionalFormatDesigner(column);
                }
            } 
        }
	}
}
