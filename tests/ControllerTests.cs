/*
 * Opens the junction editor on a fresh host in the constructor, then fires the host's event topics
 * at the host's tables and checks what the editor's grid, bound controls and user defined column
 * controls show afterwards. The tests change the mw_Junction table directly, so any change in the
 * grid comes from the handler reacting to the fired topic. One test also opens the demand editor,
 * to check where a map pick is sent.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.DataType;
using LANNOLOR.Amelia.DataModule.Interface.EventArgs;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.Infrastructure.Interface.Enum;
using LANNOLOR.Amelia.ProjectNodeData.UserDefinedColumnCommon;
using Xunit;

namespace LANNOLOR.Amelia.WDEditors.Tests
{
    /// <summary>
    /// The controller's handlers of the host's topics, fired as the host fires them, with the
    /// module loaded and the junction editor open.
    /// </summary>
    public class ControllerTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test starts with its
        /// own host and sample tables.
        /// </summary>
        private readonly TestHost _host = new TestHost();
        private readonly DBEditorDoubleGridBase _junctions;

        public ControllerTests()
        {
            // The sample table starts with J1 to J4, so the grid opens with four rows.
            _junctions = _host.Open<DBEditorDoubleGridBase>("JunctionEditorView");
        }

        private DataGridView Grid
        {
            get { return _junctions.MasterEditor.Grid.GridView; }
        }

        private void Fire(string topic, System.EventArgs args)
        {
            // The host's tables are the sender. DoEvents then runs any work the handler posted to
            // the UI thread before the test asserts.
            _host.Root.EventTopics[topic].Fire(_host.Tables, args);
            Application.DoEvents();
        }

        private MUTable Junctions
        {
            get { return _host.Tables["mw_Junction"]; }
        }

        private DataRow AddJunctionWithoutNotice(string muid)
        {
            // The row goes into the table directly and no topic is fired, so only a later handler
            // call can show it in the grid.
            DataRow row = Junctions.NewRow();
            row["MUID"] = muid;
            Junctions.Rows.Add(row);
            return row;
        }

        [Fact]
        public void TableSyncShowsTheRowsAsTheTableNowHoldsThem()
        {
            AddJunctionWithoutNotice("J9");
            Junctions.Rows.Remove(Junctions.Select("MUID = 'J2'")[0]);
            // The count is four both before and after the sync (J1 to J4, then J1, J3, J4 and J9),
            // so the MUID order checked below is what proves the sync ran.
            Assert.Equal(4, Grid.Rows.Count);

            // One event carries an insert and a delete for the same table.
            Fire("DbTableSynchronizing", new DbCmdEventArgs(new List<TableActionMuids>
            {
                new TableActionMuids("mw_Junction", DbAction.Insert, new[] { "J9" }),
                new TableActionMuids("mw_Junction", DbAction.Delete, new[] { "J2" })
            }));

            Assert.Equal(new[] { "J1", "J3", "J4", "J9" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        }

        [Fact]
        public void HandlersIgnoreTopicsWhileAnotherModelIsActive()
        {
            AddJunctionWithoutNotice("J9");
            // J9 is already in the table, so a grid still at four rows shows the handler did
            // nothing.
            _host.Tables.ActiveModel = MUModelOption.Other;

            Fire("DbTableSynchronizing", new DbCmdEventArgs(new List<TableActionMuids>
            {
                new TableActionMuids("mw_Junction", DbAction.Insert, new[] { "J9" })
            }));

            Assert.Equal(4, Grid.Rows.Count);
        }

        [Fact]
        public void ViewOperationLocatesTheNamedRow()
        {
            // The Locate operation names one MUID. The test checks both the data provider's
            // current MUID and the bound ID box.
            Fire("DbViewOperationNotification", new DbViewOpEventArgs("mw_Junction", DbViewOperation.Locate, new[] { "J3" }));

            Assert.Equal("J3", _junctions.MasterEditor.DataProvider.CurrentMuid);
            Assert.Equal("J3", TestHost.Field<TextBox>(_junctions.MasterEditor, "textBoxID").Text);
        }

        [Fact]
        public void ValidationUpdatedAndCompletedShowTheRowErrors()
        {
            // J2 is the second junction, so its error is expected on grid row 1.
            Junctions.Select("MUID = 'J2'")[0].RowError = "Elevation below datum";
            Fire("DataTablesValidationUpdated", new EventArgs<List<TableValidationInfo>>(new List<TableValidationInfo> { new TableValidationInfo(Junctions) }));
            Assert.Equal("Elevation below datum", Grid.Rows[1].ErrorText);

            // Clearing the row error and firing the completed topic must also clear the error text
            // the grid shows.
            Junctions.Select("MUID = 'J2'")[0].RowError = string.Empty;
            Fire("DataTablesValidationCompleted", new EventArgs<IEnumerable<IMUTable>>(new IMUTable[] { Junctions }));
            Assert.Equal(string.Empty, Grid.Rows[1].ErrorText);
        }

        [Fact]
        public void UserDefinedColumnsAreAddedToOpenEditorsAndClearedWhenTheDatabaseChanges()
        {
            // The column exists in the table before the UI topic fires, so the new control has a
            // value to show and to write to.
            Junctions.Columns.Add("Zone");
            Junctions.Select("MUID = 'J1'")[0]["Zone"] = "North";

            // Of the three tables named here, only mw_Junction has an editor open.
            Fire("AddUserDefinedColumnUI", new EventArgs<IEnumerable<UserDefinedColumnData>>(new[]
            {
                new UserDefinedColumnData("mw_Junction", "Zone", "Zone"),
                new UserDefinedColumnData("mw_Pipe", "Zone", "Zone"),
                new UserDefinedColumnData("ms_DPPattern", "Zone", "Zone")
            }));

            EditorTextBox zone = _junctions.MasterEditor.UserDefinedColumnControls.OfType<EditorTextBox>().Single();
            Assert.Equal("North", zone.Text);
            zone.Text = "South";
            Assert.Equal("South", Junctions.GetString("J1", "Zone"));
            // The topic must not open the pipe editor, and the log must name the unknown
            // ms_DPPattern table in quotes.
            Assert.DoesNotContain(_host.Root.WorkItems, w => w.Value.SmartParts.Contains("PipeEditorView"));
            Assert.Contains("'ms_DPPattern'", _host.Log.ToString());

            // A database change must remove the added controls and dispose them.
            Fire("DataBaseChanging", new DbChangeEventArgs());
            Assert.Empty(_junctions.MasterEditor.UserDefinedColumnControls);
            Assert.True(zone.IsDisposed);
        }

        [Fact]
        public void MapPickGoesToThePickerWaitingForIt()
        {
            var demands = _host.Open<DBEditorBase>("MDemandEditorView");
            // Clicking the picker first makes it the one waiting, so the pick fired next goes to
            // this picker and not to any other open editor.
            TestHost.Field<EditorButtonFeaturePicker>(demands, "btnJunctionPicker").PerformClick();

            Fire("MapNodePickedup", new EventArgs<string>("J4"));

            Assert.Equal("J4", TestHost.Field<TextBox>(demands, "txtJunctionId").Text);
            Assert.Equal("J4", _host.Tables["mw_MDemand"].GetString("D1", "JunctionID"));
        }
    }
}
