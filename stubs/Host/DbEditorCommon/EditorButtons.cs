// Stand-in for the host program's editor buttons, ID selection form, value choices and network
// sketch (LANNOLOR.Amelia.DbEditorCommon). Written for this project from the module's calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.Forms;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.SharedComponents;
using Microsoft.Practices.CompositeUI;

namespace LANNOLOR.Amelia.DbEditorCommon.DataSource
{
    /// <summary>
    /// One entry of a value list: the stored Value and its display Name.
    /// </summary>
    public class Choice
    {
        public string Value { get; set; }
        public string Name { get; set; }

        public static List<Choice> GetChoices(Domain domain)
        {
            return domain.Values.Select(v => new Choice { Value = v.Key, Name = v.Value }).ToList();
        }
    }
}

namespace LANNOLOR.Amelia.DbEditorCommon.Forms
{
    /// <summary>
    /// A dialog listing the MUIDs of one or more tables; the chosen one is SelectedID.
    /// </summary>
    public class IDSelectionForm : Form
    {
        private readonly ListBox _list = new ListBox();

        public IDSelectionForm(IMUTable table, string field)
            : this(new[] { table })
        {
        }

        public IDSelectionForm(IMUTable[] tables)
        {
            Text = "Select ID";
            Size = new Size(300, 400);
            StartPosition = FormStartPosition.CenterParent;
            foreach (IMUTable table in tables.Where(t => t != null))
                _list.Items.AddRange(table.GetMUIDs().ToArray());
            _list.Dock = DockStyle.Fill;
            _list.DoubleClick += (s, e) => Choose();
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) => Choose();
            Controls.Add(_list);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public string SelectedID
        {
            get { return _list.SelectedItem as string; }
            set { _list.SelectedItem = value; }
        }

        private void Choose()
        {
            if (SelectedID == null)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

namespace LANNOLOR.Amelia.DbEditorCommon.EditorControls
{
    /// <summary>
    /// A button that lets the user choose an ID of the given tables and writes it into its text box.
    /// </summary>
    public class EditorButtonIDsBrowser : EditorButton
    {
        private TextBox _target;
        private IMUTable[] _tables = new IMUTable[0];

        public EditorButtonIDsBrowser()
        {
            Text = "...";
        }

        /// <summary>Raised after an ID was chosen and written, with the ID.</summary>
        public event EventHandler<EventArgs<string>> SelectorCallBack;

        /// <summary>
        /// Makes the dialog that offers the IDs; the host's own dialog by default.
        /// </summary>
        public static Func<IMUTable[], IDSelectionForm> CreateSelectionForm = tables => new IDSelectionForm(tables);

        public void Setup(TextBox target, IMUTable table)
        {
            Setup(target, new[] { table });
        }

        public void Setup(TextBox target, IMUTable[] tables)
        {
            _target = target;
            _tables = tables;
        }

        /// <summary>
        /// The longer form of the host; the ID is the table's MUID whatever the field named, and
        /// the further filters are not used by this module.
        /// </summary>
        public void Setup(TextBox target, IMUTable table, string field, object filter1, object filter2, object filter3, object filter4)
        {
            Setup(target, table);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_target == null)
                return;
            using (IDSelectionForm form = CreateSelectionForm(_tables))
            {
                form.SelectedID = _target.Text;
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                _target.Text = form.SelectedID;
                SelectorCallBack?.Invoke(this, new EventArgs<string>(form.SelectedID));
            }
        }
    }

    /// <summary>
    /// A button that waits for the user to pick a feature of the given tables on the map; the
    /// picked ID goes into its text box.
    /// </summary>
    public class EditorButtonFeaturePicker : EditorButton
    {
        private TextBox _target;
        private IMUTable[] _tables = new IMUTable[0];

        public EditorButtonFeaturePicker()
        {
            Text = "Pick";
        }

        /// <summary>The picker waiting for a map pick, or null.</summary>
        public static EditorButtonFeaturePicker ActivePicker { get; private set; }

        public void Initialize(object editorShell, WorkItem workItem, TextBox target, IMUTable table)
        {
            Initialize(editorShell, workItem, target, new[] { table });
        }

        public void Initialize(object editorShell, WorkItem workItem, TextBox target, IMUTable[] tables)
        {
            _target = target;
            _tables = tables;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ActivePicker = this;
        }

        /// <summary>
        /// The map's pick: the waiting picker takes the ID when one of its tables holds it.
        /// </summary>
        public static void OnMapNodePickedup(object sender, EventArgs<string> e)
        {
            EditorButtonFeaturePicker picker = ActivePicker;
            if (picker == null || picker.IsDisposed || e == null || picker._target == null)
                return;
            if (!picker._tables.Any(t => t != null && t.IsMUIDExist(e.Data)))
                return;
            picker._target.Text = e.Data;
            ActivePicker = null;
        }
    }

    /// <summary>
    /// A small sketch of the current network element: a node, a pipe or a structure between two
    /// nodes.
    /// </summary>
    public class NetworkElementSchema : UserControl
    {
        public enum SchemaType
        {
            Node,
            Pipe,
            Valve,
            Others
        }

        /// <summary>What is drawn now: nothing, a node, a pipe or a structure.</summary>
        public string Drawn { get; private set; }

        public void InitSchema(SchemaType type)
        {
            ClearSchema();
        }

        public void UpdateNodeSchema(string muid, List<Point2D> nodePolygon, Dictionary<string, List<Point2D>> inLinks, Dictionary<string, List<Point2D>> outLinks)
        {
            Drawn = "Node " + muid;
            Invalidate();
        }

        public void UpdatePipeSchema(double length, double diameter)
        {
            Drawn = "Pipe";
            Invalidate();
        }

        public void UpdateStructureSchema(double? upLevel, double? downLevel, string fromNode, string toNode, bool closed, bool checkValve)
        {
            Drawn = "Structure";
            Invalidate();
        }

        public void ClearSchema()
        {
            Drawn = null;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Drawn == null)
                return;
            int cy = ClientSize.Height / 2, w = ClientSize.Width;
            using (Pen pen = new Pen(Color.SteelBlue, 3))
            {
                if (Drawn.StartsWith("Node"))
                {
                    e.Graphics.DrawEllipse(pen, w / 2 - 8, cy - 8, 16, 16);
                    return;
                }
                e.Graphics.DrawLine(pen, 10, cy, w - 10, cy);
                e.Graphics.FillEllipse(Brushes.SteelBlue, 4, cy - 6, 12, 12);
                e.Graphics.FillEllipse(Brushes.SteelBlue, w - 16, cy - 6, 12, 12);
                if (Drawn == "Structure")
                    e.Graphics.FillRectangle(Brushes.DarkOrange, w / 2 - 8, cy - 8, 16, 16);
            }
        }
    }
}
