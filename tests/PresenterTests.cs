/*
 * Exercises the editor presenters against the sample model. Each test opens a view through the
 * accessor and reads its presenter by reflection. It then edits table rows and reads back the
 * resulting demands, pipe coefficients, pump curves, regulation series and geometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Chart.TimeSeries;
using Xunit;

namespace LANNOLOR.Amelia.WDEditors.Tests
{
    /// <summary>
    /// The rules the editors rest on, through the presenters the views are built with, on the
    /// sample model.
    /// </summary>
    public class PresenterTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a freshly loaded
        /// model and its edits do not reach the others.
        /// </summary>
        private readonly TestHost _host = new TestHost();

        private TPresenter Presenter<TPresenter>(string viewName)
        {
            // The view is opened in a shown form first, and the presenter is then read from its
            // private _presenter field, searching base classes too.
            return TestHost.Field<TPresenter>(_host.Open<DBEditorBase>(viewName), "_presenter");
        }

        private List<Dictionary<string, string>> Demands(string junction)
        {
            MUTable demands = _host.Tables["mw_MDemand"];
            // Values are read as strings, so the tests compare demands by their text, such as
            // "0.25", not as numbers.
            return demands.GetMUIDs("JunctionID", junction, true).Select(m => new Dictionary<string, string>
            {
                { "Demand", demands.GetString(m, "Demand") },
                { "Category", demands.GetString(m, "Category") },
                { "PatternID", demands.GetString(m, "PatternID") }
            }).ToList();
        }

        [Fact]
        public void AggregationToNodeDemandsAddsOneDemandPerAllocationAndResetRemovesTheJunctionsOldOnes()
        {
            var presenter = Presenter<DemAllocEditorViewPresenter>("DemAllocEditorView");
            MUTable alloc = _host.Tables["mw_DemAlloc"];
            alloc.SetValue("A3", "JunctionID", "J2");

            Assert.True(presenter.AggregateToNodeDemands(false, false, null));
            // Without reset, J1 ends with two rows, one of them the new 0.25 Domestic demand with
            // pattern PAT1.
            Assert.Equal(2, Demands("J1").Count);
            Assert.Contains(Demands("J1"), d => d["Demand"] == "0.25" && d["Category"] == "Domestic" && d["PatternID"] == "PAT1");
            Assert.Equal(3, Demands("J2").Count);

            // With reset, the junctions' earlier demands are removed first, which leaves one each:
            // 0.25 for J1 and 0.1 for J2.
            presenter.AggregateToNodeDemands(true, false, null);
            Assert.Equal(new[] { "0.25" }, Demands("J1").Select(d => d["Demand"]));
            Assert.Equal(new[] { "0.1" }, Demands("J2").Select(d => d["Demand"]));
        }

        [Fact]
        public void ResetWithCategoriesRemovesOnlyTheDemandsOfTheAllocatedCategory()
        {
            var presenter = Presenter<DemAllocEditorViewPresenter>("DemAllocEditorView");
            _host.Tables["mw_DemAlloc"].SetValue("A3", "JunctionID", "J2");

            // J2 keeps its Domestic 0.8 demand beside the new Industry 0.1 one.
            presenter.AggregateToNodeDemands(true, true, null);

            var j2 = Demands("J2");
            Assert.Equal(2, j2.Count);
            Assert.Contains(j2, d => d["Category"] == "Domestic" && d["Demand"] == "0.8");
            Assert.Contains(j2, d => d["Category"] == "Industry" && d["Demand"] == "0.1");
        }

        [Fact]
        public void AssignToMultipleDemandsNeverRemoves()
        {
            var presenter = Presenter<DemAllocEditorViewPresenter>("DemAllocEditorView");

            presenter.AssignToMultipleDemands(false);
            // J1 ends with 0.5, 0.25 and 0.25 in that order, so the second call adds to the first
            // instead of replacing it.
            presenter.AssignToMultipleDemands(false);

            Assert.Equal(new[] { "0.5", "0.25", "0.25" }, Demands("J1").Select(d => d["Demand"]));
        }

        [Fact]
        public void PipeCoefficientsSumTheChosenDemandPerPipeAndResetClearsTheOthers()
        {
            var presenter = Presenter<DemAllocEditorViewPresenter>("DemAllocEditorView");
            MUTable alloc = _host.Tables["mw_DemAlloc"];
            MUTable pipes = _host.Tables["mw_Pipe"];
            alloc.SetValue("A4", "PipeID", "P1");
            pipes.SetValue("P3", "Coeff2", 9);
            pipes.SetValue("P2", "Coeff3", 7);

            // Reset clears Coeff2 on the other pipes, so P3's 9 becomes null, while the call
            // without reset leaves P2's Coeff3 of 7.
            presenter.AggregateToPipeDemandCoefficients("Demand", true, "Coeff2");
            presenter.AggregateToPipeDemandCoefficients("Metered_Demand", false, "Coeff3");

            // P1 now gathers A4 as well: its Demand values sum to 0.7 and its Metered_Demand
            // values to 0.6, compared to nine decimals.
            Assert.Equal(0.7, pipes.GetDouble("P1", "Coeff2").Value, 9);
            Assert.Null(pipes.GetDouble("P3", "Coeff2"));
            Assert.Equal(0.6, pipes.GetDouble("P1", "Coeff3").Value, 9);
            Assert.Equal(7, pipes.GetDouble("P2", "Coeff3"));
        }

        [Fact]
        public void QHCurveFitsThroughTheDutyPointsAndTheRelativeCurveScalesWithSpeed()
        {
            var presenter = Presenter<PumpEditorViewPresenter>("PumpEditorView");

            TimeSeriesData curve = presenter.GetStandQHDataSeries("PU1");
            // The curve has one point more than the plot intervals, running from head 40 at index
            // 0 through 30 at flow 50 at index 10 to head 0 at index 20.
            Assert.Equal(PumpEditorViewPresenter.HQ_PUMP_PLOT_INTERVALS + 1, curve.XValues.Length);
            Assert.Equal(40, curve.YValues[0], 9);
            Assert.Equal(50, curve.XValues[10], 9);
            Assert.Equal(30, curve.YValues[10], 9);
            Assert.Equal(0, curve.YValues[20], 9);

            TimeSeriesData relative = presenter.GetRelativeQHDataSeries("PU1", curve);
            // Every PU1 head is multiplied by 0.8, and PU2 gives no relative curve.
            Assert.Equal(curve.YValues.Select(y => y * 0.8), relative.YValues);
            Assert.Null(presenter.GetRelativeQHDataSeries("PU2", curve));

            TimeSeriesData threePoint = presenter.GetStandQHDataSeries("PU2");
            Assert.Equal(100, threePoint.XValues.Last(), 9);

            // These duty points give no curve, and PU2 gives none once its TypeNo is set to 1.
            Assert.Null(presenter.GetStandQHDataSeries(40, 30, 0, 0, 100));
            _host.Tables["mw_Pump"].SetValue("PU2", "TypeNo", 1);
            Assert.Null(presenter.GetStandQHDataSeries("PU2"));
        }

        [Fact]
        public void RegulationSeriesOfThePumpAndTheValveComeFromTheirSpeedAndSettingRules()
        {
            var pump = Presenter<PumpEditorViewPresenter>("PumpEditorView");
            // X values are times stored as OLE Automation dates, so the test converts them back
            // with DateTime.FromOADate.
            TimeSeriesData pumpSeries = pump.GetRegulationSeries();
            Assert.True(pumpSeries.XisTime);
            Assert.Equal(new[] { new DateTime(2010, 1, 1, 6, 0, 0), new DateTime(2010, 1, 1, 15, 30, 0) },
                         pumpSeries.XValues.Select(DateTime.FromOADate));
            Assert.Equal(new[] { 0.9, 1.0 }, pumpSeries.YValues);

            var valve = Presenter<ValveEditorViewPresenter>("ValveEditorView");
            TimeSeriesData valveSeries = valve.GetRegulationSeries();
            Assert.Equal(new[] { new DateTime(2000, 1, 1, 2, 0, 0) }, valveSeries.XValues.Select(DateTime.FromOADate));
            Assert.Equal(new[] { 25.0 }, valveSeries.YValues);

            // TimeUnitsNo 9 on the valve's row C3 leaves no series.
            _host.Tables["mw_Control"].SetValue("C3", "TimeUnitsNo", 9);
            Assert.Null(valve.GetRegulationSeries());

            // 12 PM is noon and 12 AM is midnight.
            _host.Tables["mw_Control"].SetValue("C2", "ClockTimeHrs", "12");
            // With C2's hour text set to 12, the point moves to 12:30.
            Assert.Equal(new DateTime(2010, 1, 1, 12, 30, 0), DateTime.FromOADate(pump.GetRegulationSeries().XValues[1]));
            _host.Tables["mw_Control"].SetValue("C3", "ConditionNo", 3);
            _host.Tables["mw_Control"].SetValue("C3", "ClockTimeHrs", "12");
            _host.Tables["mw_Control"].SetValue("C3", "ClockTimeMin", "15");
            // With ConditionNo 3 and a clock time of 12:15, the valve's point falls at 00:15.
            Assert.Equal(new DateTime(2000, 1, 1, 0, 15, 0), DateTime.FromOADate(valve.GetRegulationSeries().XValues[0]));
        }

        [Fact]
        public void PipeGeometryEndPointsLengthAndDiameter()
        {
            var presenter = Presenter<PipeEditorViewPresenter>("PipeEditorView");

            // The out parameters come in the order to-node, then from-node.
            presenter.GetEndPoints("P5", out string toNode, out string fromNode);
            Assert.Equal("J3", fromNode);
            Assert.Equal("T1", toNode);
            Assert.Equal(70.7, presenter.GetLength("P5"));
            Assert.Equal(0.3, presenter.GetDiameter("P5"));
            // Geometry points are flattened to X, Y pairs: (100, 100) then (50, 150).
            Assert.Equal(new[] { 100.0, 100.0, 50.0, 150.0 }, presenter.GetGeometry("P5").SelectMany(p => new[] { p.X, p.Y }));
        }

        [Fact]
        public void TankTypeAndAllocationConnectionFields()
        {
            var tank = Presenter<TankEditorViewPresenter>("TankEditorView");
            Assert.Equal(1, tank.GetTankType("R1"));

            var alloc = Presenter<DemAllocEditorViewPresenter>("DemAllocEditorView");
            Assert.Equal(2, alloc.GetConnectionTypeNo("A2"));
            Assert.Equal("P1", alloc.GetConnectionPipeID("A2"));
            Assert.Equal("J1", alloc.GetConnectionJunctionID("A1"));
        }
    }
}
