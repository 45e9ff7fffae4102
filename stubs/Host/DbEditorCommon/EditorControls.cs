// Stand-in for the host program's editor controls (LANNOLOR.Amelia.DbEditorCommon.EditorControls):
// Windows Forms controls bound to a field of the current row of an editor grid. Written for this
// project from the module's calls; only the members the module and the stand-ins use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.DataSource;

namespace LANNOLOR.Amelia.DbEditorCommon.EditorControls
{
    /// <summary>
    /// A control that shows and edits one field (BindTableField) of the current row of a grid
    /// whose table is Table.
    /// </summary>
    public interface IEditorControl
    {
        string Table { get; set; }
        string BindTableField { get; set; }
        /// <summary>Binds the control to the grid, or unbinds it with null.</summary>
        void Bind(EditorDbGrid grid);
        /// <summary>Shows the grid's current value.</summary>
        void ShowValue();
    }

    /// <summary>
    /// The binding of one editor control: reads the bound field of the grid's current row and
    /// writes an edit back to the table, before the control's own change event is raised.
    /// </summary>
    public class EditorBinding
    {
        private readonly Action _show;

        public EditorBinding(Action show)
        {
            _show = show;
        }

        public EditorDbGrid Grid { get; private set; }

        /// <summary>True while the control is being filled from the table.</summary>
        public bool Showing { get; private set; }

        public void Bind(EditorDbGrid grid)
        {
            Grid = grid;
            Show();
        }

        public void Show()
        {
            Run(_show);
        }

        /// <summary>Runs a change of the control that is not an edit of the user.</summary>
        public void Run(Action change)
        {
            bool showing = Showing;
            Showing = true;
            try
            {
                change();
            }
            finally
            {
                Showing = showing;
            }
        }

        /// <summary>The bound field's value in the current row as text, or null.</summary>
        public string Read(string field)
        {
            DataRow row = Grid == null ? null : Grid.CurrentRow;
            if (row == null || string.IsNullOrEmpty(field) || !row.Table.Columns.Contains(field) || row[field] == DBNull.Value)
                return null;
            return Convert.ToString(row[field], CultureInfo.InvariantCulture);
        }

        /// <summary>Writes an edit made by the user to the current row.</summary>
        public void Write(string field, object value)
        {
            if (Showing || Grid == null || Grid.Showing || Grid.CurrentRow == null || string.IsNullOrEmpty(field))
                return;
            string muid = Convert.ToString(Grid.CurrentRow["MUID"]);
            if (Read(field) != Convert.ToString(value, CultureInfo.InvariantCulture))
                Grid.DataProvider.MuTable.SetValue(muid, field, value);
        }
    }

    /// <summary>
    /// A text box bound to a field.
    /// </summary>
    public class EditorTextBox : TextBox, IEditorControl
    {
        private readonly EditorBinding _binding;

        public EditorTextBox()
        {
            _binding = new EditorBinding(() => Text = _binding.Read(BindTableField) ?? string.Empty);
        }

        public string Table { get; set; }
        public string BindTableField { get; set; }
        public string DependentMuid { get; set; }

        public void Bind(EditorDbGrid grid)
        {
            _binding.Bind(grid);
        }

        public void ShowValue()
        {
            _binding.Show();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            _binding.Write(BindTableField, Text.Length == 0 ? null : Text);
            base.OnTextChanged(e);
        }
    }

    /// <summary>
    /// A text box bound to a coordinate field.
    /// </summary>
    public class EditorPointTextBox : EditorTextBox
    {
    }

    /// <summary>
    /// A combo box bound to a field; its items are the field's domain (value and display name).
    /// </summary>
    public class EditorComboBox : ComboBox, IEditorControl
    {
        private readonly EditorBinding _binding;

        public EditorComboBox()
        {
            _binding = new EditorBinding(() => SelectedValue = _binding.Read(BindTableField) ?? string.Empty);
        }

        public string Table { get; set; }
        public string BindTableField { get; set; }
        public string DependentMuid { get; set; }

        /// <summary>
        /// The items; setting them is not an edit, and the bound value is shown again.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                _binding.Run(() => base.DataSource = value);
                ShowValue();
            }
        }

        public void Bind(EditorDbGrid grid)
        {
            if (grid != null && DataSource == null && !string.IsNullOrEmpty(BindTableField))
            {
                DisplayMember = "Name";
                ValueMember = "Value";
                DataSource = Choice.GetChoices(grid.DataProvider.MuTables.GetDomain(Table, BindTableField));
            }
            _binding.Bind(grid);
        }

        public void ShowValue()
        {
            _binding.Run(() =>
            {
                _binding.Show();
                if (SelectedValue == null && SelectedIndex != -1)
                    SelectedIndex = -1;
            });
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedValue != null)
                _binding.Write(BindTableField, SelectedValue);
            base.OnSelectedIndexChanged(e);
        }
    }

    /// <summary>
    /// A check box bound to a field: checked when the field holds CheckValue.
    /// </summary>
    public class EditorCheckBox : CheckBox, IEditorControl
    {
        private readonly EditorBinding _binding;

        public EditorCheckBox()
        {
            _binding = new EditorBinding(() => Checked = CheckValue != null && _binding.Read(BindTableField) == CheckValue);
        }

        public string Table { get; set; }
        public string BindTableField { get; set; }
        public string DependentMuid { get; set; }
        public string CheckValue { get; set; }
        public string UnCheckValue { get; set; }
        public Control ValueCtrl { get; set; }
        public bool CtrlBindToCheck { get; set; }

        public void Bind(EditorDbGrid grid)
        {
            _binding.Bind(grid);
        }

        public void ShowValue()
        {
            _binding.Show();
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            _binding.Write(BindTableField, Checked ? CheckValue : UnCheckValue);
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>
    /// A radio button bound to a field: checked when the field holds CheckValue, and checking it
    /// writes CheckValue.
    /// </summary>
    public class EditorRadioButton : RadioButton, IEditorControl
    {
        private readonly EditorBinding _binding;

        public EditorRadioButton()
        {
            _binding = new EditorBinding(() => Checked = CheckValue != null && _binding.Read(BindTableField) == CheckValue);
        }

        public string Table { get; set; }
        public string BindTableField { get; set; }
        public string DependentMuid { get; set; }
        public string CheckValue { get; set; }

        public void Bind(EditorDbGrid grid)
        {
            _binding.Bind(grid);
        }

        public void ShowValue()
        {
            _binding.Show();
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked)
                _binding.Write(BindTableField, CheckValue);
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>
    /// A date picker bound to a date field (stored as yyyy-MM-dd); an empty field shows unchecked.
    /// </summary>
    public class EditorDateTime : DateTimePicker, IEditorControl
    {
        private readonly EditorBinding _binding;

        public EditorDateTime()
        {
            ShowCheckBox = true;
            _binding = new EditorBinding(ShowDate);
        }

        public string Table { get; set; }
        public string BindTableField { get; set; }
        public string DependentMuid { get; set; }
        /// <summary>A control edited together with this one; none in this module.</summary>
        public Control Partner { get; set; }

        public void Bind(EditorDbGrid grid)
        {
            _binding.Bind(grid);
        }

        public void ShowValue()
        {
            _binding.Show();
        }

        private void ShowDate()
        {
            DateTime date;
            bool hasDate = DateTime.TryParse(_binding.Read(BindTableField), CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
            if (hasDate)
                Value = date;
            Checked = hasDate;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            _binding.Write(BindTableField, Checked ? Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null);
            base.OnValueChanged(e);
        }
    }

    /// <summary>
    /// A button of an editor; Table and BindTableField name what it works on, if anything.
    /// </summary>
    public class EditorButton : Button
    {
        public string Table { get; set; }
        public string BindTableField { get; set; }
    }
}
