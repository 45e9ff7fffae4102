/*
 * Each test builds its own TestHost, opens one editor by name and checks that the grid has as many
 * rows as the table. It then selects rows by MUID, reads bound controls, tab pages and pictures,
 * and writes a control's Text to check that the value reaches the table with no save step. Master
 * and second editors are reached through the view, and private controls are reached by field name
 * through TestHost.Field. One test opens its editor through the example MainForm and ExampleHost
 * instead. The helpers at the end read MUIDs from a grid, select a row by its index and bring a
 * tab page forward.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.DbEditorCommon.Forms;
using LANNOLOR.Chart.TimeSeries;
using Microsoft.Practices.CompositeUI.SmartParts;
using Xunit;
using static LANNOLOR.Amelia.WDEditors.Tests.TestHost;

namespace LANNOLOR.Amelia.WDEditors.Tests
{
    /// <summary>
    /// Each of the nine editors opened through the accessor on the sample model: its rows, the
    /// selected row in its bound controls, an edit written back and the editor's own rule.
    /// </summary>
    public class EditorTests
    {
        [Fact]
        public void JunctionEditorShowsEmitterPageByTypeTheDemandsAndTheNode()
        {
            var host = new TestHost();
            var view = host.Open<JunctionEditorView>("JunctionEditorView");
            DBEditorBase master = view.MasterEditor;
            // Compares only the number of rows, not which rows.
            AssertRows(host, "mw_Junction", master);

            Select(master, "J3");
            // J3 has an elevation of 10.2 and its emitter page is enabled. J1 below has it
            // disabled.
            Assert.Equal("10.2", Field<EditorTextBox>(master, "txtElevation").Text);
            Assert.True(Field<XtraTabPage>(master, "tabPageEmitter").PageEnabled);
            // The schema records what it last drew, here the selected node's ID.
            Assert.Equal("Node J3", Field<NetworkElementSchema>(master, "networkElementSchema").Drawn);

            Select(master, "J1");
            Assert.False(Field<XtraTabPage>(master, "tabPageEmitter").PageEnabled);
            Field<EditorTextBox>(master, "txtElevation").Text = "12.75";
            // The Text setter alone updates the Elev column; no save or commit call is made.
            Assert.Equal("12.75", host.Tables["mw_Junction"].GetString("J1", "Elev"));

            Select(master, "J2");
            ShowPage(master, "tabPageDemand");
            // With J2 selected, the demand page's second editor lists only J2's demands, D2 and
            // D3.
            Assert.Equal(new[] { "D2", "D3" }, Muids(view.SecondEditor));
        }

        [Fact]
        public void PipeEditorLocksTheCheckValveOfClosedPipesAndShowsTheControlRules()
        {
            var host = new TestHost();
            var view = host.Open<PipeEditorView>("PipeEditorView");
            DBEditorBase master = view.MasterEditor;
            AssertRows(host, "mw_Pipe", master);

            Select(master, "P4");
            // P4 is the closed pipe case, so its check valve box is disabled. P1, selected next,
            // has it enabled again.
            Assert.False(Field<EditorCheckBox>(master, "ckCheckValve").Enabled);

            Select(master, "P1");
            Assert.True(Field<EditorCheckBox>(master, "ckCheckValve").Enabled);
            Assert.Equal("100", Field<EditorTextBox>(master, "txtLength").Text);
            Assert.Equal("0.2", Field<EditorTextBox>(master, "txtDiameter").Text);
            Assert.Equal("Pipe", Field<NetworkElementSchema>(master, "networkElementSchema").Drawn);
            Field<EditorTextBox>(master, "txtRoughness").Text = "110";
            // The roughness box is bound to the RCoeff column.
            Assert.Equal("110", host.Tables["mw_Pipe"].GetString("P1", "RCoeff"));

            ShowPage(master, "tabPageRegulation");
            // P1's regulation page shows its single control rule, C4, whose control node is J3.
            Assert.Equal(new[] { "C4" }, Muids(view.SecondEditor));
            Assert.Equal("J3", Field<EditorTextBox>(view.SecondEditor, "txtControlNode").Text);
        }

        [Fact]
        public void TankEditorFollowsTypeGeometryAndMixingModel()
        {
            var host = new TestHost();
            var view = host.Open<TankEditorView>("TankEditorView");
            // The tank view goes straight to AssertRows, which takes a DBEditorBase, so this view
            // is itself the editor and has no master editor.
            AssertRows(host, "mw_Tank", view);

            Select(view, "T1");
            Assert.Equal("12", Field<EditorTextBox>(view, "txtDiameter").Text);
            // T1 is a tank: the tank page is on, the reservoir page is off, the diameter geometry
            // page is in front and mixing model 0 is checked.
            Assert.True(Field<XtraTabPage>(view, "tabPageTankProperties").PageEnabled);
            Assert.False(Field<XtraTabPage>(view, "tabPageResevoirProperties").PageEnabled);
            Assert.Same(Field<XtraTabPage>(view, "tabPageDiameter"), Field<XtraTabControl>(view, "tabControlGeoProperties").SelectedTabPage);
            Assert.True(Field<EditorRadioButton>(view, "rbMixModelNo0").Checked);

            Select(view, "R1");
            // R1 is a reservoir with a fixed HGL of 55 and rectangle geometry, so the page
            // enabling is the reverse of T1's.
            Assert.Equal("55", Field<EditorTextBox>(view, "txtFixedHGL").Text);
            Assert.True(Field<XtraTabPage>(view, "tabPageResevoirProperties").PageEnabled);
            Assert.False(Field<XtraTabPage>(view, "tabPageTankProperties").PageEnabled);
            Assert.Same(Field<XtraTabPage>(view, "tabPageRectangle"), Field<XtraTabControl>(view, "tabControlGeoProperties").SelectedTabPage);
            Field<EditorTextBox>(view, "txtFixedHGL").Text = "56";
            Assert.Equal("56", host.Tables["mw_Tank"].GetString("R1", "HGL"));

            // The user's choices: tank type, geometry and mixing model.
            Field<EditorComboBox>(view, "cmbTankType").SelectedValue = "1";
            // Choosing tank type 1 on R1 writes HGLTypeNo and switches which property page is
            // enabled.
            Assert.Equal("1", host.Tables["mw_Tank"].GetString("R1", "HGLTypeNo"));
            Assert.True(Field<XtraTabPage>(view, "tabPageTankProperties").PageEnabled);
            Assert.False(Field<XtraTabPage>(view, "tabPageResevoirProperties").PageEnabled);

            // The old image is kept so the check after the change proves a new picture was set,
            // not just that one exists.
            Image tankPicture = Field<PictureBox>(view, "pbTank").Image;
            Field<EditorComboBox>(view, "cmbTankGeometry").SelectedValue = "2";
            // Geometry 2 brings the table page to the front.
            Assert.Same(Field<XtraTabPage>(view, "tabPageTable"), Field<XtraTabControl>(view, "tabControlGeoProperties").SelectedTabPage);
            Assert.NotNull(Field<PictureBox>(view, "pbTank").Image);
            Assert.NotSame(tankPicture, Field<PictureBox>(view, "pbTank").Image);

            Image mixingPicture = Field<PictureBox>(view, "pbMixing").Image;
            Field<EditorRadioButton>(view, "rbMixModelNo2").Checked = true;
            // Checking the radio button writes MixModelNo 2 and changes the mixing picture.
            Assert.Equal("2", host.Tables["mw_Tank"].GetString("R1", "MixModelNo"));
            Assert.NotNull(Field<PictureBox>(view, "pbMixing").Image);
            Assert.NotSame(mixingPicture, Field<PictureBox>(view, "pbMixing").Image);
        }

        [Fact]
        public void PumpEditorShowsTypePagePlotsQHCurvesSpeedControlAndControlRules()
        {
            var host = new TestHost();
            var view = host.Open<PumpEditorView>("PumpEditorView");
            DBEditorBase master = view.MasterEditor;
            AssertRows(host, "mw_Pump", master);

            Select(master, "PU1");
            Assert.Equal("30", Field<EditorTextBox>(master, "txt1PointHead").Text);
            Assert.Equal("50", Field<EditorTextBox>(master, "txt1PointFlow").Text);
            // PU1 has a one point curve of head 30 at flow 50, so the 1 Point page is the one
            // selected.
            Assert.Same(Field<XtraTabPage>(master, "tabPage1Point"), Field<XtraTabControl>(master, "tabControlPumpProperties").SelectedTabPage);
            Field<EditorTextBox>(master, "txtElev").Text = "51";
            Assert.Equal("51", host.Tables["mw_Pump"].GetString("PU1", "Elev"));

            // The 1 Point page's plot button draws the standard and the relative-speed curve.
            ShowPage(master, "tabPagePumpProperties");
            Field<EditorButton>(master, "btn1PRelativePlot").PerformClick();
            ChartTimeSeries pumpChart = Field<ChartTimeSeries>(master, "pumpChartControl");
            Assert.Equal(2, pumpChart.Chart.Series.Count);
            TimeSeriesData stand = pumpChart.Chart.Series[0].Data;
            TimeSeriesData relative = pumpChart.Chart.Series[1].Data;
            // The standard curve has 21 samples: head 40 at the first, the entered head 30 at the
            // middle one (index 10), and 0 at the last.
            Assert.Equal(21, stand.XValues.Length);
            Assert.Equal(40, stand.YValues[0], 6);
            Assert.Equal(30, stand.YValues[10], 6);
            Assert.Equal(0, stand.YValues[20], 6);
            // Every relative-speed head must be the standard head times 0.8. The sequences are
            // compared exactly, so the values must match bit for bit.
            Assert.Equal(stand.YValues.Select(y => y * 0.8), relative.YValues);

            // Speed control inputs follow the control type.
            ShowPage(master, "tabPageSpeed");
            // The pressure input is read-only before the control type changes. Type 2 makes the
            // pressure and both speed limits editable.
            Assert.True(Field<EditorTextBox>(master, "txtCPressure").ReadOnly);
            Field<EditorComboBox>(master, "cmbControlType").SelectedValue = "2";
            Assert.Equal("2", host.Tables["mw_Pump"].GetString("PU1", "VSD_TypeNo"));
            Assert.False(Field<EditorTextBox>(master, "txtCPressure").ReadOnly);
            Assert.False(Field<EditorTextBox>(master, "txtMiniSpeed").ReadOnly);
            Assert.False(Field<EditorTextBox>(master, "txtMaxSpeed").ReadOnly);

            // The pump's control rules and their plot.
            ShowPage(master, "tabPageRegulation");
            DBEditorBase second = view.SecondEditor;
            Assert.Equal(new[] { "C1", "C2" }, Muids(second));
            Field<EditorButton>(second, "btnPlot").PerformClick();
            ChartTimeSeries controlChart = Field<ChartTimeSeries>(second, "controlSeriesChart");
            // The plot has one series whose values are the two rules' 0.9 and 1.0.
            Assert.Equal(new[] { 0.9, 1.0 }, Assert.Single(controlChart.Chart.Series).Data.YValues);
        }

        [Fact]
        public void PumpRegulationPageInsertsAndDeletesTheControlRulesOfThePump()
        {
            var host = new TestHost();
            // The editor is opened through the example form and host. The view is taken as the
            // first control of the workspace's selected tab, so it must sit there.
            var form = new LANNOLOR.Amelia.WDEditors.Example.MainForm(host.Root);
            form.Show();
            LANNOLOR.Amelia.WDEditors.Example.ExampleHost.OpenEditor(host.Root, "PumpEditorView");
            Application.DoEvents();
            var view = (PumpEditorView)form.Workspace.SelectedTab.Controls[0];
            Select(view.MasterEditor, "PU1");
            ShowPage(view.MasterEditor, "tabPageRegulation");

            DBEditorBase second = view.SecondEditor;
            Button insert = Field<Button>(second, "btnInsert");
            // Walks up the parent chain so that a hidden container fails the test with its own
            // name.
            for (Control control = insert; control != null; control = control.Parent)
                Assert.True(control.Visible, control.Name + " is hidden");
            insert.PerformClick();
            Application.DoEvents();
            string[] rules = Muids(second);
            Assert.Equal(3, rules.Length);
            // The new rule is the third row, and its PipeID holds the pump's MUID, PU1.
            Assert.Equal("PU1", host.Tables["mw_Control"].GetString(rules[2], "PipeID"));

            // The inserted rule becomes the current row, so Delete removes it and leaves C1 and
            // C2.
            Assert.Equal(rules[2], second.Grid.CurrentRow["MUID"]);
            Field<Button>(second, "btnDelete").PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { "C1", "C2" }, Muids(second));
            form.Dispose();
        }

        [Fact]
        public void ValveEditorEnablesCurveInputsByTypeAndPlotsTheControlRules()
        {
            var host = new TestHost();
            var view = host.Open<ValveEditorView>("ValveEditorView");
            DBEditorBase master = view.MasterEditor;
            AssertRows(host, "mw_Valve", master);

            Select(master, "V1");
            Assert.Equal("30", Field<EditorTextBox>(master, "txtSetting").Text);
            Assert.False(Field<EditorTextBox>(master, "txtCurveId").Enabled);
            NetworkElementSchema sketch = Field<NetworkElementSchema>(master, "networkElementSchema");
            // Clearing the sketch first means the Structure drawing checked below must come from
            // the setting edit.
            sketch.ClearSchema();
            Field<EditorTextBox>(master, "txtSetting").Text = "35";
            Assert.Equal("35", host.Tables["mw_Valve"].GetString("V1", "Setting"));
            Assert.Equal("Structure", sketch.Drawn);

            // Here index 5 and TypeNo 5 are the same. This type enables the curve ID box and the
            // plot button, which were off for V1's old type.
            Field<EditorComboBox>(master, "cmbType").SelectedIndex = 5;
            Assert.Equal("5", host.Tables["mw_Valve"].GetString("V1", "TypeNo"));
            Assert.True(Field<EditorTextBox>(master, "txtCurveId").Enabled);
            Assert.True(Field<EditorButton>(master, "btnPlot").Enabled);
            Field<EditorTextBox>(master, "txtCurveId").Text = "CURVE1";
            // The presenter reads the typed curve ID back for V1.
            Assert.Equal("CURVE1", Field<ValveEditorViewPresenter>(master, "_presenter").GetValveCurveID("V1"));

            ShowPage(master, "tabPageRegulation");
            DBEditorBase second = view.SecondEditor;
            Assert.Equal(new[] { "C3" }, Muids(second));
            Assert.Equal("25", Field<EditorTextBox>(second, "txtValue").Text);
            Field<EditorButton>(second, "btnPlot").PerformClick();
            ChartTimeSeries controlChart = Field<ChartTimeSeries>(second, "controlSeriesChart");
            TimeSeriesData rules = Assert.Single(controlChart.Chart.Series).Data;
            Assert.Equal(new[] { 25.0 }, rules.YValues);
            // The one point is plotted at the rule's time as an OLE Automation date, with value
            // 25.
            Assert.Equal(new[] { new DateTime(2000, 1, 1, 2, 0, 0).ToOADate() }, rules.XValues);
        }

        [Fact]
        public void DemandEditorBrowsesAndPicksJunctionAndPattern()
        {
            var host = new TestHost();
            var view = host.Open<MDemandEditorView>("MDemandEditorView");
            AssertRows(host, "mw_MDemand", view);

            Select(view, "D3");
            EditorTextBox junction = Field<EditorTextBox>(view, "txtJunctionId");
            // D3 belongs to J2 and has a demand of 0.2.
            Assert.Equal("J2", junction.Text);
            Assert.Equal("0.2", Field<EditorTextBox>(view, "txtDemand").Text);
            Field<EditorTextBox>(view, "txtDemand").Text = "0.25";
            Assert.Equal("0.25", host.Tables["mw_MDemand"].GetString("D3", "Demand"));

            // The browser's dialog is answered with J3. Both the box and the JunctionID field take
            // it.
            ClickAnswering(Field<EditorButtonIDsBrowser>(view, "btnJunctionIDsBrowser"), "J3");
            Assert.Equal("J3", junction.Text);
            Assert.Equal("J3", host.Tables["mw_MDemand"].GetString("D3", "JunctionID"));

            ClickAnswering(Field<EditorButtonIDsBrowser>(view, "btnPatternIdsBrower"), "PAT1");
            Assert.Equal("PAT1", Field<EditorTextBox>(view, "txtDemandPattern").Text);
            Assert.Equal("PAT1", host.Tables["mw_MDemand"].GetString("D3", "PatternID"));

            Field<EditorButtonFeaturePicker>(view, "btnJunctionPicker").PerformClick();
            // The static handler is called directly with a null sender. Because btnJunctionPicker
            // was clicked just before, J4 goes to its box and to D3.
            EditorButtonFeaturePicker.OnMapNodePickedup(null, new LANNOLOR.Amelia.Infrastructure.Interface.EventArgs<string>("J4"));
            Assert.Equal("J4", junction.Text);
            Assert.Equal("J4", host.Tables["mw_MDemand"].GetString("D3", "JunctionID"));
        }

        [Fact]
        public void PatternEditorListsThePatterns()
        {
            var host = new TestHost();
            var view = host.Open<PatternEditorView>("PatternEditorView");
            DBEditorBase master = view.MasterEditor;
            AssertRows(host, "mw_ppattern", master);
            Assert.Equal(new[] { "PAT1", "PAT2" }, Muids(master));
            // Checks the layout as well as the data: the list must be wider than 300, and the
            // graph box must be as wide as its parent.
            Assert.True(master.Width > 300, "the pattern list is squeezed");
            Assert.Equal("Patterns", view.GetSmartPartInfo(typeof(SmartPartInfo)).Title);
            Control graph = Field<Control>(view.SecondEditor, "gbGraph");
            Assert.Equal(graph.Parent.Width, graph.Width);

            Select(master, "PAT2");
            Assert.Equal("PAT2", master.Grid.CurrentRow["MUID"]);

            // A pattern inserted through the container reaches the open editor.
            MUTable patterns = host.Tables["mw_ppattern"];
            IMUData pattern = patterns.CreateRowData();
            // The row is created and inserted through the table, not the editor. After DoEvents
            // the grid must list the new MUID last, and the log must not report a missing view
            // name.
            patterns.Insert(pattern);
            Application.DoEvents();
            Assert.Equal(new[] { "PAT1", "PAT2", pattern.MUID }, Muids(master));
            Assert.DoesNotContain("Missing WD editor view name", host.Log.ToString());
        }

        [Fact]
        public void DemandAllocationBindsTheConnectionToJunctionOrPipeByType()
        {
            var host = new TestHost();
            var view = host.Open<DemAllocEditorView>("DemAllocEditorView");
            AssertRows(host, "mw_DemAlloc", view);
            EditorTextBox connection = Field<EditorTextBox>(view, "txtConnectionID");

            Select(view, "A1");
            Assert.Equal("0.25", Field<EditorTextBox>(view, "txtDemand").Text);
            // The connection box changes its bound field with the connection type: JunctionID for
            // A1, PipeID for A2.
            Assert.Equal("JunctionID", connection.BindTableField);
            Assert.Equal("J1", connection.Text);

            Select(view, "A2");
            Assert.Equal("PipeID", connection.BindTableField);
            Assert.Equal("P1", connection.Text);
            Assert.Equal("J1", host.Tables["mw_DemAlloc"].GetString("A1", "JunctionID"));
            // A2's JunctionID is empty, so the box showing P1 is reading the PipeID column.
            Assert.True(string.IsNullOrEmpty(host.Tables["mw_DemAlloc"].GetString("A2", "JunctionID")));
            connection.Text = "P2";
            Assert.Equal("P2", host.Tables["mw_DemAlloc"].GetString("A2", "PipeID"));

            // Choosing the junction type rebinds the box to the junction ID.
            Field<EditorComboBox>(view, "cmbAllocType").SelectedValue = "1";
            Assert.Equal("1", host.Tables["mw_DemAlloc"].GetString("A2", "ConnectionTypeNo"));
            Assert.Equal("JunctionID", connection.BindTableField);
            connection.Text = "J2";
            Assert.Equal("J2", host.Tables["mw_DemAlloc"].GetString("A2", "JunctionID"));
            Assert.Equal("P2", host.Tables["mw_DemAlloc"].GetString("A2", "PipeID"));
        }

        [Fact]
        public void PumpStationEditorListsInsertsAndDeletesTheStationsPumps()
        {
            var host = new TestHost();
            var view = host.Open<PumpStationsEditorView>("PumpStationsEditorView");
            AssertRows(host, "mw_PumpStation", view);
            MUTable conns = host.Tables["mw_PumpStationConn"];

            Select(view, "PS1");
            Assert.Equal("North station", Field<EditorTextBox>(view, "textBoxDescription").Text);
            Field<EditorTextBox>(view, "textBoxDescription").Text = "North booster station";
            Assert.Equal("North booster station", host.Tables["mw_PumpStation"].GetString("PS1", "Description"));

            ShowPage(view, "tabPagePumps");
            DataGridView pumps = Field<DataGridView>(view, "dataGridViewPumps");
            Assert.Equal(new[] { "PU1" }, PumpIds(pumps));

            // Insert asks for the pump in the view's own dialog; answer it with PU2.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                IDSelectionForm dialog = Application.OpenForms.OfType<IDSelectionForm>().FirstOrDefault();
                // The dialog may not be open yet; the next tick, 50 ms later, tries again.
                if (dialog == null)
                {
                    return;
                }
                answer.Stop();
                dialog.SelectedID = "PU2";
                // Setting DialogResult closes the modal dialog, and PerformClick returns.
                dialog.DialogResult = DialogResult.OK;
            };
            answer.Start();
            Field<Button>(view, "buttonInsert").PerformClick();
            answer.Dispose();
            Assert.Equal(new[] { "PU1", "PU2" }, PumpIds(pumps));
            // Exactly one connection row must join PU2 to PS1.
            List<string> added = conns.GetMUIDs("PumpID", "PU2", "PumpStationID", "PS1");
            Assert.Single(added);

            // Makes PU2's row current so that Delete removes that connection and not PU1's.
            pumps.CurrentCell = pumps.Rows[1].Cells[0];
            Application.DoEvents();
            Field<Button>(view, "buttonDelete").PerformClick();
            Assert.Equal(new[] { "PU1" }, PumpIds(pumps));
            Assert.False(conns.IsMUIDExist(added[0]));
            // PS1's original connection, PSC1, is left alone.
            Assert.Equal(new[] { "PSC1" }, conns.GetMUIDs("PumpStationID", "PS1", true));
        }

        #region Helpers

        private static void AssertRows(TestHost host, string table, DBEditorBase editor)
        {
            Assert.Equal(host.Tables[table].Rows.Count, editor.Grid.GridView.Rows.Count);
        }

        private static string[] Muids(DBEditorBase editor)
        {
            // Convert.ToString turns null and DBNull cells into empty strings, so rows with no
            // MUID still compare as text.
            return editor.Grid.GridView.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MUID"].Value)).ToArray();
        }

        private static string[] PumpIds(DataGridView pumps)
        {
            return pumps.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
        }

        /// <summary>
        /// Selects the grid row of the MUID, as a click on it does.
        /// </summary>
        private static void Select(DBEditorBase editor, string muid)
        {
            // Array.IndexOf gives the grid index of the MUID, assuming the grid order matches
            // Muids.
            editor.Grid.CurrentRowIndex = Array.IndexOf(Muids(editor), muid);
            Application.DoEvents();
        }

        /// <summary>
        /// Brings the tab page of the editor's tab control to the front.
        /// </summary>
        private static void ShowPage(DBEditorBase editor, string page)
        {
            // Each editor is expected to hold its pages in a field named tabControl.
            Field<XtraTabControl>(editor, "tabControl").SelectedTabPage = Field<XtraTabPage>(editor, page);
            Application.DoEvents();
        }

        #endregion
    }
}
