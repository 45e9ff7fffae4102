using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.DataType;
using LANNOLOR.Amelia.DataModule.Interface.EventArgs;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.Utility;
using LANNOLOR.Amelia.Infrastructure.Interface.Services;
using LANNOLOR.Amelia.Tools.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;

namespace LANNOLOR.Amelia.WDEditors.Example
{
    /// <summary>
    /// Plays the host program's part: the root work item with the host's services, the module
    /// loaded into it, and a main window whose workspace shows the editors the user opens.
    /// </summary>
    public static class ExampleHost
    {
        /// <summary>The editor views of the module, in the order the main window lists them.</summary>
        public static readonly string[] EditorViews =
        {
            "JunctionEditorView", "PipeEditorView", "TankEditorView", "PumpEditorView", "ValveEditorView",
            "MDemandEditorView", "PatternEditorView", "DemAllocEditorView", "PumpStationsEditorView"
        };

        [STAThread]
        public static void Main(string[] args)
        {
            string modelFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "model.xml");
            Application.EnableVisualStyles();
            WorkItem root = Start(modelFile, Console.Out);
            Application.Run(new MainForm(root));
        }

        /// <summary>
        /// Creates the root work item with the host's services on the model file and loads the
        /// module into it, as the host does.
        /// </summary>
        public static WorkItem Start(string modelFile, TextWriter log)
        {
            WorkItem root = new WorkItem();
            DataTableContainer tables = new DataTableContainer(modelFile);
            tables.ActiveModel = MUModelOption.MikeUrban;
            root.Services.Add<IDataTableContainer>(tables);
            root.Services.Add<ILogService>(new TextLogService(log));
            root.Services.Add<IGeocoding>(new Geocoding(tables));
            // The host's data module tells the open views of each change of a table.
            tables.TableChanged += (table, action, muids) =>
                root.EventTopics["DbTableSynchronizing"].Fire(tables, new DbCmdEventArgs(
                    new List<TableActionMuids> { new TableActionMuids(table.TableName, action, muids) }));
            root.Items.AddNew<Module>().Load();
            return root;
        }

        /// <summary>
        /// Opens the named editor, as the host's menu does.
        /// </summary>
        public static void OpenEditor(WorkItem root, string viewName)
        {
            root.EventTopics["topic://WDEditors/WdEditorViewsActive"].Fire(null, new DataEventArgs<List<string>>(new List<string> { viewName }));
        }
    }

    /// <summary>
    /// A workspace of tab pages, one a smart part; showing a part it holds brings it forward.
    /// </summary>
    public class TabWorkspace : TabControl, IWorkspace
    {
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Control control = (Control)smartPart;
            if (control.Parent is TabPage && TabPages.Contains((TabPage)control.Parent))
            {
                Activate(smartPart);
                return;
            }
            TabPage page = new TabPage(smartPartInfo.Title) { ToolTipText = smartPartInfo.Description };
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            control.Disposed += (s, e) => TabPages.Remove(page);
            TabPages.Add(page);
            SelectedTab = page;
        }

        public void Activate(object smartPart)
        {
            TabPage page = ((Control)smartPart).Parent as TabPage;
            if (page != null && TabPages.Contains(page))
                SelectedTab = page;
        }
    }

    /// <summary>
    /// The main window: the list of editors on the left, the editor workspace on the right.
    /// </summary>
    public class MainForm : Form
    {
        public MainForm(WorkItem root)
        {
            Text = "Water distribution editors";
            Size = new System.Drawing.Size(1200, 800);
            Workspace = new TabWorkspace { Dock = DockStyle.Fill };
            root.Workspaces.Add(Workspace, DbEditorActivation.EditorWorkspace);
            ListBox editors = new ListBox { Dock = DockStyle.Left, Width = 180 };
            editors.Items.AddRange(ExampleHost.EditorViews);
            editors.DoubleClick += (s, e) =>
            {
                if (editors.SelectedItem != null)
                    ExampleHost.OpenEditor(root, (string)editors.SelectedItem);
            };
            Controls.Add(Workspace);
            Controls.Add(editors);
        }

        public TabWorkspace Workspace { get; private set; }
    }
}
