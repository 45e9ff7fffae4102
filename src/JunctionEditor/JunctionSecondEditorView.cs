/*
 * A demand editor view that, on first load with a data provider, connects the input panel to the
 * grid and sets up a map picker and two ID browsers for pattern and junction. After a junction is
 * chosen in the browser, it reloads the MUIDs and redraws the grid. The presenter is only stored.
 */
using System;
using System.Windows.Forms;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.Interface;
using LANNOLOR.Amelia.WDEditors.Properties;

namespace LANNOLOR.Amelia.WDEditors.JunctionEditor
{
    public partial class JunctionSecondEditorView : NotifyingEditorBase
    {
        private JunctionEditorViewPresenter _presenter;
        public JunctionEditorViewPresenter Presenter
        {
            // Write-only; no shown code reads _presenter.
            set { _presenter = value; }
        }

        public JunctionSecondEditorView()
        {
            InitializeComponent();
        }

        #region Overrides of NotifyingEditorBase

        protected override void OnLoad(EventArgs e)
        {
            // Runs once, and only when DataProvider is set, because InitControls reads tables from
            // it.
            if ((DataProvider != null) && !Loaded)
            {
                InitControls();
                EditorDbGrid.EnableSubGridMoveAndSort = false;
            }
            base.OnLoad(e);
        }

        #endregion
        private void InitControls()
        {
            // Set the Grid to UI Controls
            SetGridToUIControls(splitContainerInput.Panel1, EditorDbGrid);

            // Get the Junction table
            IMUTable junctionTable = DataProvider.MuTables["mw_Junction"];

            // Initialize the button for picking a junction
            bntJunctionPicker.Initialize(EditorShell, WorkItem, txtJunctionID, junctionTable);

            // Setup the pattern table selector button
            btnPatternBrower.Setup(txtPattern, DataProvider.MuTables["ms_DPPattern"], "PatternID", null, null, null,
                                   null);
            // The picker and this browser both fill txtJunctionID, which is hidden, so users set
            // it through these buttons.
            btnJunctionBrower.Setup(txtJunctionID, junctionTable, "JunctionID", null, null, null,
                                    null);
            btnJunctionBrower.SelectorCallBack += btnJunctionBrower_SelectorCallBack;
        }

        private void btnJunctionBrower_SelectorCallBack(object sender, LANNOLOR.Amelia.Infrastructure.Interface.EventArgs<string> e)
        {
            DataProvider.ReloadMuids();
            // The grid is redrawn after the reload so it shows the data that was just reloaded.
            EditorDbGrid.RefreshGrid();
        }
    }
}
