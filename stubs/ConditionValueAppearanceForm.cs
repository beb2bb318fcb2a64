// Stand-in for an outside control library that can't be had here: the dialog in which the user
// lists the conditional formatting rules of one grid column.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.SupportDialogs.ConditionalFormatting
{
    /// <summary>
    /// Each rule is an operator, a value typed as text and converted to the column's data type
    /// with the current culture, and a back colour chosen by name. The list starts empty.
    /// </summary>
    public class ConditionValueAppearanceForm : Form
    {
        private readonly UltraGridColumn column;
        private ComboBox operatorBox;
        private TextBox valueBox;
        private ComboBox colorBox;
        private Button addButton;
        private Label errorLabel;
        private ListBox conditionList;
        private Button okButton;
        private Button cancelButton;

        public ConditionValueAppearanceForm(UltraGridColumn column)
        {
            this.column = column;
            this.ConditionValueAppearance = new ConditionValueAppearance();
            InitializeComponent();
        }

        /// <summary>
        /// The listed rules, in the order they were added.
        /// </summary>
        public ConditionValueAppearance ConditionValueAppearance { get; private set; }

        private void InitializeComponent()
        {
            this.operatorBox = new ComboBox();
            this.valueBox = new TextBox();
            this.colorBox = new ComboBox();
            this.addButton = new Button();
            this.errorLabel = new Label();
            this.conditionList = new ListBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.operatorBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.operatorBox.Location = new Point(12, 12);
            this.operatorBox.Name = "operatorBox";
            this.operatorBox.Width = 130;
            foreach (ConditionOperator conditionOperator in Enum.GetValues(typeof(ConditionOperator)))
                this.operatorBox.Items.Add(conditionOperator);
            this.operatorBox.SelectedIndex = 0;
            this.valueBox.Location = new Point(150, 12);
            this.valueBox.Name = "valueBox";
            this.valueBox.Width = 150;
            this.colorBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.colorBox.Location = new Point(308, 12);
            this.colorBox.Name = "colorBox";
            this.colorBox.Width = 120;
            foreach (KnownColor knownColor in Enum.GetValues(typeof(KnownColor)))
                if (!Color.FromKnownColor(knownColor).IsSystemColor)
                    this.colorBox.Items.Add(knownColor.ToString());
            this.colorBox.SelectedItem = "LightGreen";
            this.addButton.Location = new Point(436, 11);
            this.addButton.Name = "addButton";
            this.addButton.Text = "Add";
            this.addButton.Click += new EventHandler(this.addButton_Click);
            this.errorLabel.ForeColor = Color.Red;
            this.errorLabel.Location = new Point(12, 40);
            this.errorLabel.Name = "errorLabel";
            this.errorLabel.Size = new Size(500, 18);
            this.conditionList.Location = new Point(12, 62);
            this.conditionList.Name = "conditionList";
            this.conditionList.Size = new Size(500, 150);
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(356, 222);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(437, 222);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(524, 257);
            this.Controls.AddRange(new Control[] { this.operatorBox, this.valueBox, this.colorBox, this.addButton,
                this.errorLabel, this.conditionList, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Conditional formatting: " + this.column.Key;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists a rule from the operator, value and colour chosen. An empty value, or one that
        /// does not convert to the column's data type, is refused with a message.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            object value;
            try
            {
                if (this.valueBox.Text.Length == 0)
                    throw new FormatException();
                value = Convert.ChangeType(this.valueBox.Text, this.column.DataType, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                this.errorLabel.Text = "Type a " + this.column.DataType.Name + " value.";
                return;
            }
            Appearance appearance = new Appearance();
            appearance.BackColor = Color.FromName((string)this.colorBox.SelectedItem);
            Condition condition = new Condition((ConditionOperator)this.operatorBox.SelectedItem, value, appearance);
            this.ConditionValueAppearance.Add(condition);
            this.conditionList.Items.Add(condition);
            this.errorLabel.Text = "";
        }
    }
}
