using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using Xunit;

namespace LANNOLOR.Amelia.WDEditors.Tests
{
    public class SmokeTests
    {
        [Theory]
        [InlineData("JunctionEditorView", 4)]
        [InlineData("PipeEditorView", 5)]
        [InlineData("TankEditorView", 2)]
        [InlineData("PumpEditorView", 2)]
        [InlineData("ValveEditorView", 1)]
        [InlineData("MDemandEditorView", 3)]
        [InlineData("PatternEditorView", 2)]
        [InlineData("DemAllocEditorView", 4)]
        [InlineData("PumpStationsEditorView", 1)]
        public void Opens(string name, int rows)
        {
            var host = new TestHost();
            DBEditorBase view = host.Open<DBEditorBase>(name);
            DBEditorBase editor = view is DBEditorDoubleGridBase d ? d.MasterEditor : view;
            Assert.Equal(rows, editor.Grid.GridView.Rows.Count);
        }
    }
}
