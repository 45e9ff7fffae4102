/*
 * Drives the demand allocation editor's geocoding and aggregation through its private controls:
 * helpers switch tab pages, set radio buttons and the distance box, press buttons and then read
 * back the mw_DemAlloc, mw_Pipe or mw_MDemand tables. Connections lists one field for every point,
 * in the order the table returns the MUIDs. One test puts its own IGeocoding into the presenter's
 * work item to check that Apply returns while a run is still going, and that Cancel lets it be
 * applied again.
 */
using System;
using System.Linq;
using System.Threading;
using DevExpress.XtraTab;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.Tools.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Xunit;

namespace LANNOLOR.Amelia.WDEditors.Tests
{
    /// <summary>
    /// Geocoding and aggregation started from the demand allocation editor's own controls.
    /// </summary>
    public class DemAllocTests
    {
        private readonly TestHost _host = new TestHost();
        private readonly DemAllocEditorView _view;

        public DemAllocTests()
        {
            _view = _host.Open<DemAllocEditorView>("DemAllocEditorView");
        }

        /// <summary>
        /// Reads a private field of the view by its name, so renaming a designer field breaks these
        /// tests.
        /// </summary>
        private T Control<T>(string name)
        {
            return TestHost.Field<T>(_view, name);
        }

        private MUTable Points
        {
            get { return _host.Tables["mw_DemAlloc"]; }
        }

        private string[] Connections(string field)
        {
            // Gives one value for each point, in GetMUIDs order. The expected arrays below rely on
            // that order.
            return Points.GetMUIDs().Select(m => Points.GetString(m, field)).ToArray();
        }

        private void Show(string tabPage)
        {
            Control<XtraTabControl>("tabControl").SelectedTabPage = Control<XtraTabPage>(tabPage);
            Application.DoEvents();
        }

        private void Geocode(string method, decimal maxDistance)
        {
            Show("tabPageGeocode");
            // rbSourceAll is checked first so every point is geocoded, not only a selection.
            Control<RadioButton>("rbSourceAll").Checked = true;
            Control<RadioButton>(method).Checked = true;
            Control<NumericUpDown>("nudMaxDist").Value = maxDistance;
            Control<Button>("btnGeocodeApply").PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void GeocodingToTheNearestNodeConnectsEveryPointToItsJunction()
        {
            // All four points end up on junctions J1 to J4 with connection type 1 and an empty
            // pipe ID.
            Geocode("rdToNNode", -1);

            Assert.Equal(new[] { "J1", "J2", "J3", "J4" }, Connections("JunctionID"));
            Assert.Equal(new[] { "1", "1", "1", "1" }, Connections("ConnectionTypeNo"));
            Assert.Equal(new[] { "", "", "", "" }, Connections("PipeID"));
        }

        [Fact]
        public void GeocodingToTheNearestPipeKeepsToTheDistanceLimit()
        {
            // With a limit of 2.5, only the second and third points get pipes (P1 and P2). The
            // first point keeps J1 and the last gets neither.
            Geocode("rdToNPipe", 2.5m);

            Assert.Equal(new[] { "", "P1", "P2", "" }, Connections("PipeID"));
            Assert.Equal(new[] { "J1", "", "", "" }, Connections("JunctionID"));
            Assert.Equal("2", Points.GetString("A3", "ConnectionTypeNo"));
        }

        [Fact]
        public void RunningGeocodingIsCancelledFromItsButtonAndCanBeAppliedAgain()
        {
            var geocoding = new CancelledGeocoding(Control<Button>("btnGeocodeCancel"));
            // The fake is added to the services of the presenter's own work item.
            TestHost.Field<DemAllocEditorViewPresenter>(_view, "_presenter").WorkItem.Services.Add<IGeocoding>(geocoding);
            Show("tabPageGeocode");

            Control<Button>("btnGeocodeApply").PerformClick();
            // If Apply blocked, the posted Cancel click could not run, the wait would time out
            // after 3000 ms and Done would already be true.
            Assert.False(geocoding.Done, "Apply waited for the geocoding to end");
            // Releases the first call so its thread can finish.
            geocoding.Finish.Set();
            Control<Button>("btnGeocodeApply").PerformClick();
            // The second Apply must reach the service again, so the first run's cancel must have
            // reset the editor.
            Assert.Equal(2, geocoding.Calls);
        }

        /// <summary>
        /// A geocoding that, on its first call, has the editor's Cancel button clicked and runs
        /// until it is let finish.
        /// </summary>
        private class CancelledGeocoding : IGeocoding
        {
            private readonly Button _cancel;
            public readonly ManualResetEventSlim Finish = new ManualResetEventSlim();
            /// <summary>
            /// Written by the thread running the geocoding and read by the test thread, hence
            /// volatile.
            /// </summary>
            public volatile bool Done;
            public int Calls;

            public CancelledGeocoding(Button cancel)
            {
                _cancel = cancel;
            }

            public void geocodeDemand(WorkItem workItem, int networkType, double maxDistance, int connectionType, double maxDiameter, string targetPipeMuid, string itemSql)
            {
                // Only the first call clicks Cancel and waits. Later calls return at once and only
                // count.
                if (++Calls > 1)
                    return;
                // The click is posted to the button's UI thread instead of being made from the
                // geocoding thread.
                _cancel.BeginInvoke((Action)_cancel.PerformClick);
                // Waits until the test sets Finish, or for at most 3000 ms.
                Finish.Wait(3000);
                Done = true;
            }
        }

        [Fact]
        public void ConsumerPatternIsBrowsedAndTheTargetPipeIsPickedOnTheMap()
        {
            // Answers the browser's dialog with PAT2. The choice goes to the text box and to the
            // current point's Pattern field.
            TestHost.ClickAnswering(Control<Button>("btnDemPatIDsBrowser"), "PAT2");
            Assert.Equal("PAT2", Control<TextBox>("txtDemandPattern").Text);
            Assert.Equal("PAT2", Points.GetString("A1", "Pattern"));

            Show("tabPageGeocode");
            Control<RadioButton>("rdToNodeByPI").Checked = true;
            Control<Button>("btnToNodeByPIPicker").PerformClick();
            // The topic is fired with a null sender after the picker is clicked, so the pick goes
            // to that picker's box.
            _host.Root.EventTopics["MapNodePickedup"].Fire(null, new EventArgs<string>("P3"));
            Assert.Equal("P3", Control<TextBox>("txtToNodeByPI").Text);
        }

        [Fact]
        public void AggregationToPipeCoefficientsPassesOverConsumersWithoutAPipe()
        {
            // The inserted point is there so the aggregation has to pass over it. P1's Coeff1 is
            // then checked to nine decimal places.
            Control<Button>("btnInsert").PerformClick();
            Show("tabPageAggregation");
            Control<RadioButton>("rbAggreToPipeDemCoeff").Checked = true;

            Control<Button>("btnAggreCompute").PerformClick();

            Assert.Equal(0.4, _host.Tables["mw_Pipe"].GetDouble("P1", "Coeff1").Value, 9);
        }

        [Fact]
        public void AggregationToNodeDemandsWithResetReplacesTheJunctionsDemands()
        {
            MUTable demands = _host.Tables["mw_MDemand"];
            Show("tabPageAggregation");
            Control<RadioButton>("rbAggreNodeDemand").Checked = true;
            // With reset checked, D1 is removed and J1 gets a new demand of 0.25, while D2 stays.
            Control<CheckBox>("ckResetNodeDemand").Checked = true;

            Control<Button>("btnAggreCompute").PerformClick();
            Application.DoEvents();

            Assert.False(demands.IsMUIDExist("D1"));
            string added = demands.GetMUIDs("JunctionID", "J1", true).Single();
            Assert.Equal("0.25", demands.GetString(added, "Demand"));
            Assert.True(demands.IsMUIDExist("D2"));
        }
    }
}
