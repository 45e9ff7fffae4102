using System.Linq;
using DevExpress.XtraTab;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.Infrastructure.Interface;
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
            Control<RadioButton>("rbSourceAll").Checked = true;
            Control<RadioButton>(method).Checked = true;
            Control<NumericUpDown>("nudMaxDist").Value = maxDistance;
            Control<Button>("btnGeocodeApply").PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void GeocodingToTheNearestNodeConnectsEveryPointToItsJunction()
        {
            Geocode("rdToNNode", -1);

            Assert.Equal(new[] { "J1", "J2", "J3", "J4" }, Connections("JunctionID"));
            Assert.Equal(new[] { "1", "1", "1", "1" }, Connections("ConnectionTypeNo"));
            Assert.Equal(new[] { "", "", "", "" }, Connections("PipeID"));
        }

        [Fact]
        public void GeocodingToTheNearestPipeKeepsToTheDistanceLimit()
        {
            Geocode("rdToNPipe", 2.5m);

            Assert.Equal(new[] { "", "P1", "P2", "" }, Connections("PipeID"));
            Assert.Equal(new[] { "J1", "", "", "" }, Connections("JunctionID"));
            Assert.Equal("2", Points.GetString("A3", "ConnectionTypeNo"));
        }

        [Fact]
        public void ConsumerPatternIsBrowsedAndTheTargetPipeIsPickedOnTheMap()
        {
            TestHost.ClickAnswering(Control<Button>("btnDemPatIDsBrowser"), "PAT2");
            Assert.Equal("PAT2", Control<TextBox>("txtDemandPattern").Text);
            Assert.Equal("PAT2", Points.GetString("A1", "Pattern"));

            Show("tabPageGeocode");
            Control<RadioButton>("rdToNodeByPI").Checked = true;
            Control<Button>("btnToNodeByPIPicker").PerformClick();
            _host.Root.EventTopics["MapNodePickedup"].Fire(null, new EventArgs<string>("P3"));
            Assert.Equal("P3", Control<TextBox>("txtToNodeByPI").Text);
        }

        [Fact]
        public void AggregationToPipeCoefficientsPassesOverConsumersWithoutAPipe()
        {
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
