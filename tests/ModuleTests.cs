/*
 * Starts the example host on the sample model and checks two paths through it. The first is the
 * editor accessor, which maps table names to view names and view names to view instances, and logs
 * warnings. The second is the event topic that opens named editors as tabs in the example main
 * window.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.WDEditors.Example;
using Microsoft.Practices.CompositeUI.Utility;
using Xunit;

namespace LANNOLOR.Amelia.WDEditors.Tests
{
    /// <summary>
    /// The module as the host starts it: the accessor it registers, and the editors the example's
    /// main window opens through the host's topic.
    /// </summary>
    public class ModuleTests
    {
        private readonly TestHost _host = new TestHost();

        [Fact]
        public void AccessorLooksUpAndCreatesViewsAndWarnsOfUnknownNames()
        {
            // One table can map to several views, and the names come back as an array in this
            // order.
            Assert.Equal(new[] { "PipeEditorView", "PumpEditorView", "ValveEditorView" }, _host.Accessor.GetViewNameFromTable("mw_Control"));
            Assert.Null(_host.Accessor.GetViewNameFromTable("ms_DPPattern"));
            Assert.Contains("Warning: Missing WD editor view name corresponding to database table 'ms_DPPattern'", _host.Log.ToString());

            object view = _host.Accessor.GetViewFromName("TankEditorView");
            Assert.IsType<TankEditorView>(view);
            // A second lookup by the same name returns the same instance rather than building a
            // new view.
            Assert.Same(view, _host.Accessor.GetViewFromName("TankEditorView"));
            Assert.Null(_host.Accessor.GetViewFromName(null));
            // Unknown or unimplemented names give null and write a line to the host log instead of
            // throwing.
            Assert.Null(_host.Accessor.GetViewFromName("NetworkEditorView"));
            Assert.Contains("WD editor 'NetworkEditorView' has not been implemented yet.", _host.Log.ToString());
        }

        [Fact]
        public void TheTopicShowsEachNamedEditorInTheWorkspaceOnceWithItsRows()
        {
            MainForm form = new MainForm(_host.Root);
            form.Show();

            ExampleHost.OpenEditor(_host.Root, "PipeEditorView");
            _host.Root.EventTopics["topic://WDEditors/WdEditorViewsActive"].Fire(null,
                new DataEventArgs<List<string>>(new List<string> { "JunctionEditorView", "PipeEditorView" }));
            Application.DoEvents();

            // Pipes was open before the topic fired, so it keeps the first tab and is not added a
            // second time.
            Assert.Equal(new[] { "Pipes", "Junctions" }, form.Workspace.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal("Pipes", form.Workspace.SelectedTab.Text);
            var pipes = (DBEditorDoubleGridBase)form.Workspace.SelectedTab.Controls[0];
            Assert.Equal(5, pipes.MasterEditor.Grid.GridView.Rows.Count);
            form.Dispose();
        }
    }
}
