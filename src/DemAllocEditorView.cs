/*
 * Provides a Windows Forms editor for demand allocation records in the mw_DemAlloc table, with one
 * tab of bound record fields, one tab for geocoding and one for demand aggregation. A presenter is
 * injected through the Presenter setter, and OnLoad tells it the view is ready, binds the controls
 * once, and removes the inherited description tab. The Apply and Compute buttons copy the current
 * control choices into private fields, then start Geocode or AggregationDemand on a task that
 * calls the presenter. While the task runs, the button handler waits in 50 ms slices and pumps
 * window messages, so the Cancel buttons can still be clicked and can cancel the wait token. Radio
 * button and check box handlers only switch which inputs are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.DbEditorCommon.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace LANNOLOR.Amelia.WDEditors
{
    // ReSharper disable once InconsistentNaming
    // ReSharper disable once ClassNeverInstantiated.Global
    /// <summary>
    /// Editor of demand allocation items.
    /// </summary>
    [SmartPart]
    public class DemAllocEditorView : TabedDescriptionEditorBase, IDemAllocEditorView
    {
        #region Properties

        /// <summary>
        /// Set the presenter.
        /// </summary>
        [CreateNew]
        public DemAllocEditorViewPresenter Presenter
        {
            // Setting the presenter also hands it this view, so the property must be set before
            // OnLoad, which calls _presenter without a null check.
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

        #region Variable declaration
        /// <summary>
        /// Tasks of the latest geocode and aggregation runs; the Cancel handlers read their Status
        /// to decide whether to cancel.
        /// </summary>
        private Task geoCodeTask;
        private Task aggregationTask;
        /// <summary>
        /// Each run replaces its token source before starting, so a token cancelled earlier never
        /// blocks a later run.
        /// </summary>
        private CancellationTokenSource geoTokenSource = new CancellationTokenSource();
        private CancellationTokenSource aggreTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Geocode inputs copied from the controls in btnGeocodeApply_Click before the task starts;
        /// Geocode reads only these copies.
        /// </summary>
        private double _maxDistNode;
        private double _maxDiaPipe;

        private string _itemSQL;
        private bool _bForAll;
        private string _targetPipeMuid;

        private DemandConnectionType _connectionType;
        private DemandNetworkType _networkType;

        /// <summary>
        /// Aggregation inputs copied in btnAggreCompute_Click before AggregationDemand is started
        /// on its task.
        /// </summary>
        private bool _resetExisting;
        private bool _useDemandCategory;
        private bool _resetPipeDemand;
        private string _targetDemandCategory;
        private string _coefficientField;

        // ReSharper disable once InconsistentNaming
        private DemAllocEditorViewPresenter _presenter;

        private IContainer components;
        private Label lbAllocType;
        private EditorPointTextBox txtPosY;
        private Label lbPosX;
        private EditorPointTextBox txtPosX;
        private Label lbPosY;
        protected EditorButtonIDsBrowser btnBrowertConnectionID;
        protected EditorButtonFeaturePicker btnPickertConnectionID;
        private Label lbConnectionID;
        private EditorTextBox txtConnectionID;
        private DevExpress.XtraTab.XtraTabPage tabPageConsumers;
        private Label lbMeteredDemand;
        private EditorTextBox txtMeteredDemand;
        private Label lbOwner;
        private EditorTextBox txtOwner;
        private Label lbDescription;
        private EditorTextBox txtDescription;
        private Label lbDemandPattern;
        private EditorTextBox txtDemandPattern;
        private Label lbDemCategory;
        private EditorTextBox txtDemCategory;
        private Label lbAdress;
        private EditorTextBox txtAdress;
        private Label lbDemand;
        private EditorTextBox txtDemand;
        private DevExpress.XtraTab.XtraTabPage tabPageGeocode;
        private DevExpress.XtraTab.XtraTabPage tabPageAggregation;
        private GroupBox gbGeoCode;
        private NumericUpDown nudMaxDiam;
        private NumericUpDown nudMaxDist;
        private ComboBox cmbPipePara;
        private ComboBox cmbCondition;
        private ComboBox cmbItemParam;
        private Label label19;
        private Label label20;
        private Label label21;
        private CheckBox ckToPipeIf;
        private Label label7;
        private Label label6;
        private RadioButton rdToNPipe;
        private RadioButton rdToNodeByPI;
        private RadioButton rdToNodeByNP;
        private RadioButton rdToNNode;
        private RadioButton rbSourceSelected;
        private RadioButton rbSourceAll;
        private GroupBox gbArrgegation;
        private CheckBox ckDemCategory;
        private CheckBox ckResetNodeDemand;
        private ComboBox cmbMeteredPipeDemCoeff;
        private Label lbMeteredPipeDemCoeff;
        private RadioButton rbAggreMeterDemCoeffToPipe;
        private ComboBox cmbPipeDemCoeff;
        private Label lbPipeDemCoeff;
        private RadioButton rbNodeToMulDemand;
        private CheckBox ckResetPipeDemand;
        private RadioButton rbAggreToPipeDemCoeff;
        private RadioButton rbAggreNodeDemand;
        private Button btnGeocodeCancel;
        private Button btnGeocodeApply;
        private Button btnAggreCancel;
        private Button btnAggreCompute;
        private Label lbEstHeight;
        private EditorTextBox txtEstiHeight;
        private Label lbLevation;
        private EditorTextBox txtElevation;
        private GroupBox gbCategory;
        private Label lbAggreCategory;
        private EditorTextBox txtAggreCategory;
        private Label lbAggrePattern;
        protected EditorButtonIDsBrowser btnToNodeByPIBrowser;
        protected EditorButtonFeaturePicker btnToNodeByPIPicker;
        private EditorTextBox txtToNodeByPI;
        private EditorComboBox cmbAllocType;
        protected EditorButtonIDsBrowser btnDemPatIDsBrowser;
        protected EditorButtonIDsBrowser editorButtonIDsBrowser1;
        private EditorTextBox txtAggrePattern;
        #endregion
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public DemAllocEditorView()
        {
            // Creates the controls and wires every event handler; inherited members such as
            // tabControl and groupBoxID are configured there too.
            InitializeComponent();
        }
        #endregion

        #region Overridden method

        /// <summary>
        /// Readies the presenter, binds the controls on the first load, then removes the description tab.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> that contains the event data. </param>
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the controls are bound.
            _presenter.OnViewReady();
            // Binding needs a data provider, and the Loaded guard runs InitControls only once; a
            // second run would append the four coefficient names to combo boxes that are never
            // cleared.
            if (DataProvider != null)
            {
                if (!Loaded)
                {
                    InitControls();
                }
            }                    
            // The base load runs after this view's controls are bound.
            base.OnLoad(e);
            // The description tab is removed only if it is still present, so a repeated load does
            // nothing here.
            if (tabControl.TabPages.Contains(tabPageDescription))
                tabControl.TabPages.Remove(tabPageDescription);
        }

        /// <summary>
        /// Gets information about the smart part.
        /// </summary>
        /// <param name="smartPartInfoType">The type of information.</param>
        /// <returns>The smart part information.</returns>
        public override ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Smart part information comes from the presenter.
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }

        #endregion

        #region initialisation

        private void InitControls()
        {
            // Each container is bound separately, so the fields on every tab are tied to their
            // table columns.
            BindEditorControls(groupBoxID);
            BindEditorControls(tabPageConsumers);
            BindEditorControls(tabPageGeocode);
            BindEditorControls(tabPageAggregation);
            BindConnectionIDControl();
            // The pattern browser lists IDs from ms_DPPattern and writes the chosen one into
            // txtDemandPattern.
            btnDemPatIDsBrowser.Setup(txtDemandPattern, DataProvider.MuTables["ms_DPPattern"]);
            btnToNodeByPIPicker.Initialize(this, WorkItem, txtToNodeByPI, DataProvider.MuTables["mw_Pipe"]);
            // Column names of the pipe and allocation tables fill the two sides of the optional
            // pipe condition.
            var pipeColumns = _presenter.GetTableColumnNames("mw_Pipe");
            var itemColumns = _presenter.GetTableColumnNames("mw_DemAlloc");
            cmbPipePara.Items.Clear();
            foreach (var name in pipeColumns)
            {
                cmbPipePara.Items.Add(name);
            }
            // Selecting index 0 needs at least one column; an empty column list would throw
            // ArgumentOutOfRangeException here.
            cmbPipePara.SelectedIndex = 0;
            // cmbCondition holds the seven operators added in InitializeComponent; index 0 is "=".
            cmbCondition.SelectedIndex = 0;

            cmbItemParam.Items.Clear();
            foreach (var name in itemColumns)
            {
                cmbItemParam.Items.Add(name);
            }
            cmbItemParam.SelectedIndex = 0;

            // The order Coeff1 to Coeff4 matches indexes 0 to 3 in _GetCoefficientPropertyName.
            cmbPipeDemCoeff.Items.Add("Coeff1");
            cmbPipeDemCoeff.Items.Add("Coeff2");
            cmbPipeDemCoeff.Items.Add("Coeff3");
            cmbPipeDemCoeff.Items.Add("Coeff4");
            cmbPipeDemCoeff.SelectedIndex = 0;

            cmbMeteredPipeDemCoeff.Items.Add("Coeff1");
            cmbMeteredPipeDemCoeff.Items.Add("Coeff2");
            cmbMeteredPipeDemCoeff.Items.Add("Coeff3");
            cmbMeteredPipeDemCoeff.Items.Add("Coeff4");
            cmbMeteredPipeDemCoeff.SelectedIndex = 0;
        }

        private void BindConnectionIDControl()
        {
            // The connection type is looked up through the presenter for the record MUID shown in
            // textBoxID.
            var muid = textBoxID.Text;
            var connType = _presenter.GetConnectionTypeNo(muid);
            
            // A missing type or type 1 binds to JunctionID; any other value binds to PipeID. For
            // example, type 2 selects the pipe branch and the mw_Pipe table.
            if (!connType.HasValue || connType.Value == 1)
            {  
                // connection by junction ID
                txtConnectionID.BindTableField = "JunctionID";
                txtConnectionID.Table = "mw_DemAlloc";
                // The text comes from the presenter, so the box shows the stored junction ID after
                // the bound field changes.
                txtConnectionID.Text = _presenter.GetConnectionJunctionID(muid);
                
                var mt = DataProvider.MuTables["mw_Junction"];
                // The browser and map picker are pointed at the matching table, so a picked ID
                // lands in txtConnectionID.
                btnBrowertConnectionID.Setup(txtConnectionID,
                    mt, null, null, null, null, null);
                btnPickertConnectionID.Initialize(this, WorkItem, txtConnectionID, mt);
            }
            else
            {
                // connection by pipe ID
                txtConnectionID.BindTableField = "PipeID";
                txtConnectionID.Table = "mw_DemAlloc";
                txtConnectionID.Text = _presenter.GetConnectionPipeID(muid);

                var mt = DataProvider.MuTables["mw_Pipe"];
                btnBrowertConnectionID.Setup(txtConnectionID,
                    mt, null, null, null, null, null);
                btnPickertConnectionID.Initialize(this, WorkItem, txtConnectionID, mt);
            }
        }
        #endregion
        #region event handling
        /// <summary>
        /// Radio buttons in one group raise CheckedChanged both when they are unchecked and when
        /// they are checked, so handlers like this one also run when the user leaves the option.
        /// </summary>
        private void rbSourceAll_CheckedChanged(object sender, EventArgs e)
        {
            UpdateMaxDiam(); UpdateConstraints();
        }

        private void rdToNodeByNP_CheckedChanged(object sender, EventArgs e)
        {
            UpdateMaxDiam(); UpdateConstraints();
        }

        /// <summary>
        /// UpdateMaxDiam is not needed here, because the option being left raises its own
        /// CheckedChanged and updates the diameter box.
        /// </summary>
        private void rdToNNode_CheckedChanged(object sender, EventArgs e)
        {
            UpdateConstraints();
        }

        private void rdToNodeByPI_CheckedChanged(object sender, EventArgs e)
        {
            // Because this also fires when the option is unchecked, the pipe ID box and its
            // buttons are disabled as soon as another method is chosen.
            UpdateToNodeByPipe(); UpdateConstraints();
        }

        private void rdToNPipe_CheckedChanged(object sender, EventArgs e)
        {
            UpdateMaxDiam(); UpdateConstraints();
        }

        private void ckToPipeIf_CheckedChanged(object sender, EventArgs e)
        {
            UpdateConstraints();
        }

        private void cmbAllocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The connection type is read again from the presenter by MUID, not from the combo
            // box's new selection.
            BindConnectionIDControl();
        }

        private void btnToNodeByPIBrowser_Click(object sender, EventArgs e)
        {
            // The dialog lists MUIDs of mw_Pipe, and only an OK result overwrites the typed pipe
            // ID.
            var mt = _presenter.DataTables["mw_Pipe"];
            var frm = new IDSelectionForm(mt, "MUID");
            var dlg = frm.ShowDialog(this);

            if (dlg == DialogResult.OK)
            {
                txtToNodeByPI.Text = frm.SelectedID;
                txtToNodeByPI.Update();
            }
        }

        private void btnToNodeByPIPicker_Click(object sender, EventArgs e)
        {
        }

        private void btnGeocodeApply_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                this.btnGeocodeApply.Enabled = false;

                // Both decimal values from the NumericUpDown controls are converted to double for
                // the presenter.
                _maxDistNode = (double) this.nudMaxDist.Value;
                _maxDiaPipe = (double) this.nudMaxDiam.Value;

                // Null unless the pipe condition check box is ticked.
                _itemSQL = this._GetItemSqlStatement();
                _bForAll = rbSourceAll.Checked;
                _targetPipeMuid = txtToNodeByPI.Text;

                _connectionType = _GetConnectionType();
                _networkType = _GetDemandNetworkType();
                // A negative distance is replaced by 1e30, which in effect removes the limit. For
                // example, -1 becomes 1e30.
                if (_maxDistNode < 0) _maxDistNode = 1e30;

                // Geocode runs on a task, and this handler waits for it on the same token while
                // the form goes on handling its messages. Cancelling that token from
                // btnGeocodeCancel_Click ends the wait with an OperationCanceledException; the
                // task itself runs on.
                geoTokenSource = new CancellationTokenSource();
                geoCodeTask = Task.Factory.StartNew(Geocode, geoTokenSource.Token);
                while (!geoCodeTask.Wait(50, geoTokenSource.Token)) Application.DoEvents();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The finally block also runs when the task faults; Wait then throws an
                // AggregateException, which is not caught here and propagates after the button is
                // re-enabled.
                this.btnGeocodeApply.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        private void btnGeocodeCancel_Click(object sender, EventArgs e)
        {
            // Only a running geocode task is cancelled. Each Apply starts with a new token source.
            if (geoCodeTask != null && geoCodeTask.Status == TaskStatus.Running)
            {
                // Passing false lets the cancellation callbacks run without stopping at the first
                // exception one of them throws.
                geoTokenSource.Cancel(false);
            }
        }

        private void UpdateMaxDiam()
        {
            // The diameter limit applies only to the three pipe-based methods. For example, with
            // "To nearest Node" checked the box is disabled.
            this.nudMaxDiam.Enabled = rdToNPipe.Checked || rdToNodeByNP.Checked || rdToNodeByPI.Checked;
        }

        private void UpdateToNodeByPipe()
        {
            this.txtToNodeByPI.Enabled = rdToNodeByPI.Checked;
            this.btnToNodeByPIBrowser.Enabled = rdToNodeByPI.Checked;
            this.btnToNodeByPIPicker.Enabled = rdToNodeByPI.Checked;
        }

        private void UpdateConstraints()
        {
            // The pipe condition is available only for "To nearest Pipe"; leaving that method also
            // clears the check box, so _GetItemSqlStatement returns null.
            if (this.rdToNPipe.Checked)
            {
                this.ckToPipeIf.Enabled = true;
            }
            else
            {
                ckToPipeIf.Checked = false;
                this.ckToPipeIf.Enabled = false;
            }
            // The three condition combo boxes are usable only while the check box is both ticked
            // and enabled.
            if (this.ckToPipeIf.Checked && this.ckToPipeIf.Enabled)
            {
                this.cmbItemParam.Enabled = true;
                this.cmbCondition.Enabled = true;
                this.cmbPipePara.Enabled = true;
            }
            else
            {
                this.cmbItemParam.Enabled = false;
                this.cmbCondition.Enabled = false;
                this.cmbPipePara.Enabled = false;
            }
        }

        private void UpdateAggregationControls()
        {
            // The reset options follow the chosen mode: node reset for node aggregation, pipe
            // reset for either pipe coefficient mode.
            this.ckResetNodeDemand.Enabled = this.rbAggreNodeDemand.Checked;
            this.ckResetPipeDemand.Enabled = this.rbAggreToPipeDemCoeff.Checked ||
                                             this.rbAggreMeterDemCoeffToPipe.Checked;

            this.ckDemCategory.Enabled = this.rbAggreNodeDemand.Checked;
            // The pattern box follows ckDemCategory even when that check box is disabled.
            this.txtAggrePattern.Enabled = this.ckDemCategory.Checked;

            this.cmbPipeDemCoeff.Enabled = this.rbAggreToPipeDemCoeff.Checked;
            this.cmbMeteredPipeDemCoeff.Enabled = this.rbAggreMeterDemCoeffToPipe.Checked;
        }
        private void rbAggreNodeDemand_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAggregationControls();
        }

        private void rbNodeToMulDemand_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAggregationControls();
        }

        private void rbAggreToPipeDemCoeff_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAggregationControls();
        }

        private void rbAggreMeterDemCoeffToPipe_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAggregationControls();
        }

        private void ckResetNodeDemand_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAggregationControls();
        }

        private void ckResetPipeDemand_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAggregationControls();
        }

        private void ckDemCategory_CheckedChanged(object sender, EventArgs e)
        {
            UpdateAggregationControls();
        }
        private void cmbPipeDemCoeff_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateAggregationControls();
        }

        private void cmbMeteredPipeDemCoeff_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateAggregationControls();
        }

        private void btnAggreCompute_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                this.btnAggreCompute.Enabled = false;
                this._resetExisting = this.ckResetNodeDemand.Checked;
                this._useDemandCategory = this.ckDemCategory.Checked;
                this._resetPipeDemand = this.ckResetPipeDemand.Checked;
                this._targetDemandCategory = txtAggreCategory.Text;
                // The metered combo box supplies the field only in metered mode; every other mode
                // uses cmbPipeDemCoeff. Index 1 gives "Coeff2", for example.
                this._coefficientField = _GetCoefficientPropertyName(rbAggreMeterDemCoeffToPipe.Checked
                    ? cmbMeteredPipeDemCoeff.SelectedIndex
                    : cmbPipeDemCoeff.SelectedIndex);

                this.aggreTokenSource = new CancellationTokenSource();
                // The same wait-and-pump loop as geocoding: cancelling aggreTokenSource ends the
                // wait, not the presenter call.
                this.aggregationTask = Task.Factory.StartNew(this.AggregationDemand, this.aggreTokenSource.Token);
                while (!this.aggregationTask.Wait(50, this.aggreTokenSource.Token)) Application.DoEvents();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.btnAggreCompute.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        private void btnAggreCancel_Click(object sender, EventArgs e)
        {
            // A token is cancelled only while the task reports Running.
            if (this.aggregationTask != null && aggregationTask.Status == TaskStatus.Running)
            {
                this.aggreTokenSource.Cancel();
            }
        }

        private void btnAgreePattIDsBrowser_Click(object sender, EventArgs e)
        {
            // The pattern dialog lists MUIDs of ms_DPPatternD, and only OK copies the selection
            // into txtAggrePattern.
            var mt = _presenter.DataTables["ms_DPPatternD"];
            var frm = new IDSelectionForm(mt, "MUID");
            var dlg = frm.ShowDialog(this);

            if (dlg == DialogResult.OK)
            {
                txtAggrePattern.Text = frm.SelectedID;
                txtAggrePattern.Update();
            }
        }
        #endregion
        #region method

        /// <summary>
        /// The options are tested in the order shown, and the first checked one wins. The designer
        /// checks rdToNNode by default, so the throw is reached only if no option is checked.
        /// </summary>
        private DemandConnectionType _GetConnectionType()
        {
            if (rdToNNode.Checked)
            {
                return DemandConnectionType.ToNearstNode;
            }

            if (rdToNodeByNP.Checked)
            {
                return DemandConnectionType.ToNodeByNearstPipe;
            }

            if (rdToNodeByPI.Checked)
            {
                return DemandConnectionType.ToNodeByPipeID;
            }

            if (rdToNPipe.Checked)
            {
                return DemandConnectionType.ToNearstPipe;
            }

            throw new Exception("Unexcepted connection type");
        }

        private DemandNetworkType _GetDemandNetworkType()
        {
            // Any state other than "All Items" counts as selected items only.
            if (rbSourceAll.Checked)
            {
                return DemandNetworkType.NetAll;
            }

            return DemandNetworkType.SelectedItem;
        }

        /// <summary>
        /// Builds a condition that compares a pipe column with a column of the allocation item. For
        /// example, pipe column Diameter, "&gt;" and item column Elevation give "Diameter &gt;
        /// (select Elevation  from mw_DemAlloc  where muid = '{0}')".
        /// </summary>
        private string _GetItemSqlStatement()
        {
            if (!ckToPipeIf.Checked)
            {
                return null;
            }

            var pipeExpr = Convert.ToString(cmbPipePara.SelectedItem);
            var condition = Convert.ToString(cmbCondition.SelectedItem);
            var itemExpr = Convert.ToString(cmbItemParam.SelectedItem);
            // The checks test the selected items, and each one only shows a message; the text
            // below is built from the combo box Text values.
            if (string.IsNullOrEmpty(pipeExpr))
            {
                MessageBox.Show("Please set pipe parameter");
            }
            else if (string.IsNullOrEmpty(condition))
            {
                MessageBox.Show("Please set condition for pipe statement");
            }
            else if (string.IsNullOrEmpty(itemExpr))
            {
                MessageBox.Show("Please set iten parameter");
            }

            // The '{0}' stays in the result as a placeholder in the returned string.
            return string.Format("{0} {1} (select {2}  from {3}  where muid = {4})",
                cmbPipePara.Text, cmbCondition.Text, cmbItemParam.Text, "mw_DemAlloc", "'{0}'");
        }

        /// <summary>
        /// Runs on the task started by btnGeocodeApply_Click and uses only the fields copied before
        /// the start.
        /// </summary>
        private void Geocode()
        {
            // For "To node by Pipe ID", the typed MUID is looked up in the pipe table before the
            // presenter is called, and an unknown pipe stops the geocoding.
            if (_connectionType == DemandConnectionType.ToNodeByPipeID)
            {
                var mt = _presenter.DataTables["mw_Pipe"];
                if (!mt.IsMUIDExist(_targetPipeMuid))
                {
                    MessageBox.Show("Specified pipe ID not exist");
                    return;
                }
            }
            // The presenter gets both the network type and the raw _bForAll flag; both come from
            // rbSourceAll.
            _presenter.Geocode(
                _connectionType,
                _networkType,
                _maxDistNode,
                _maxDiaPipe,
                _targetPipeMuid,
                _itemSQL,
                _bForAll
            );
        }

        private string _GetCoefficientPropertyName(int coefficientNo)
        {
            // Maps combo box indexes 0 to 3 onto the coefficient field names; any other index,
            // such as -1 for no selection, throws.
            switch (coefficientNo)
            {
                case 0: return "Coeff1";
                case 1: return "Coeff2";
                case 2: return "Coeff3";
                case 3: return "Coeff4";
                default: throw new Exception("Unexcepted coefficient parameter");
            }
        }

        private void AggregationDemand()
        {
            // Exactly one presenter call is made, chosen by the checked radio button. The two pipe
            // modes differ only in the source field, "Demand" or "Metered_Demand", which are the
            // fields bound to txtDemand and txtMeteredDemand.
            if (this.rbAggreNodeDemand.Checked)
            {
                this._presenter.AggregateToNodeDemands(this._resetExisting, this._useDemandCategory,
                                                       _targetDemandCategory);
            }
            else if (this.rbNodeToMulDemand.Checked)
            {
                // Only the category flag is passed in this mode; the reset flags and target
                // category are not used.
                this._presenter.AssignToMultipleDemands(_useDemandCategory);
            }
            else if (this.rbAggreToPipeDemCoeff.Checked)
            {
                this._presenter.AggregateToPipeDemandCoefficients("Demand", this._resetPipeDemand, _coefficientField);
            }
                
            else if (this.rbAggreMeterDemCoeffToPipe.Checked)
            {
                this._presenter.AggregateToPipeDemandCoefficients("Metered_Demand", this._resetPipeDemand, _coefficientField);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The presenter and the designer components are disposed only on an explicit dispose,
            // then the base class disposes its own parts.
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout code. It adds the three tabs to the inherited tabControl and checks
        /// rdToNNode, rbSourceAll and rbAggreNodeDemand by default, which the selection methods
        /// above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAllocType = new System.Windows.Forms.Label();
            this.txtPosY = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.lbPosX = new System.Windows.Forms.Label();
            this.txtPosX = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.lbPosY = new System.Windows.Forms.Label();
            this.lbConnectionID = new System.Windows.Forms.Label();
            this.txtConnectionID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.btnBrowertConnectionID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.btnPickertConnectionID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker();
            this.tabPageConsumers = new DevExpress.XtraTab.XtraTabPage();
            this.btnDemPatIDsBrowser = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.lbEstHeight = new System.Windows.Forms.Label();
            this.txtEstiHeight = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbLevation = new System.Windows.Forms.Label();
            this.txtElevation = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbMeteredDemand = new System.Windows.Forms.Label();
            this.txtMeteredDemand = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbOwner = new System.Windows.Forms.Label();
            this.txtOwner = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.txtDescription = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDemandPattern = new System.Windows.Forms.Label();
            this.txtDemandPattern = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDemCategory = new System.Windows.Forms.Label();
            this.txtDemCategory = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbAdress = new System.Windows.Forms.Label();
            this.txtAdress = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDemand = new System.Windows.Forms.Label();
            this.txtDemand = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.tabPageGeocode = new DevExpress.XtraTab.XtraTabPage();
            this.btnGeocodeCancel = new System.Windows.Forms.Button();
            this.btnGeocodeApply = new System.Windows.Forms.Button();
            this.gbGeoCode = new System.Windows.Forms.GroupBox();
            this.btnToNodeByPIBrowser = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.btnToNodeByPIPicker = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker();
            this.txtToNodeByPI = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.nudMaxDiam = new System.Windows.Forms.NumericUpDown();
            this.nudMaxDist = new System.Windows.Forms.NumericUpDown();
            this.cmbPipePara = new System.Windows.Forms.ComboBox();
            this.cmbCondition = new System.Windows.Forms.ComboBox();
            this.cmbItemParam = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.ckToPipeIf = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rdToNPipe = new System.Windows.Forms.RadioButton();
            this.rdToNodeByPI = new System.Windows.Forms.RadioButton();
            this.rdToNodeByNP = new System.Windows.Forms.RadioButton();
            this.rdToNNode = new System.Windows.Forms.RadioButton();
            this.rbSourceSelected = new System.Windows.Forms.RadioButton();
            this.rbSourceAll = new System.Windows.Forms.RadioButton();
            this.tabPageAggregation = new DevExpress.XtraTab.XtraTabPage();
            this.gbCategory = new System.Windows.Forms.GroupBox();
            this.editorButtonIDsBrowser1 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.lbAggreCategory = new System.Windows.Forms.Label();
            this.txtAggreCategory = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbAggrePattern = new System.Windows.Forms.Label();
            this.txtAggrePattern = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.btnAggreCancel = new System.Windows.Forms.Button();
            this.btnAggreCompute = new System.Windows.Forms.Button();
            this.gbArrgegation = new System.Windows.Forms.GroupBox();
            this.ckDemCategory = new System.Windows.Forms.CheckBox();
            this.ckResetNodeDemand = new System.Windows.Forms.CheckBox();
            this.cmbMeteredPipeDemCoeff = new System.Windows.Forms.ComboBox();
            this.lbMeteredPipeDemCoeff = new System.Windows.Forms.Label();
            this.rbAggreMeterDemCoeffToPipe = new System.Windows.Forms.RadioButton();
            this.cmbPipeDemCoeff = new System.Windows.Forms.ComboBox();
            this.lbPipeDemCoeff = new System.Windows.Forms.Label();
            this.rbNodeToMulDemand = new System.Windows.Forms.RadioButton();
            this.ckResetPipeDemand = new System.Windows.Forms.CheckBox();
            this.rbAggreToPipeDemCoeff = new System.Windows.Forms.RadioButton();
            this.rbAggreNodeDemand = new System.Windows.Forms.RadioButton();
            this.cmbAllocType = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.tabPageDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTopBottom)).BeginInit();
            this.splitContainerTopBottom.Panel1.SuspendLayout();
            this.splitContainerTopBottom.Panel2.SuspendLayout();
            this.splitContainerTopBottom.SuspendLayout();
            this.groupBoxID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInput)).BeginInit();
            this.splitContainerInput.Panel1.SuspendLayout();
            this.splitContainerInput.Panel2.SuspendLayout();
            this.splitContainerInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).BeginInit();
            this.splitContainerLeftRight.SuspendLayout();
            this.tabPageConsumers.SuspendLayout();
            this.tabPageGeocode.SuspendLayout();
            this.gbGeoCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDist)).BeginInit();
            this.tabPageAggregation.SuspendLayout();
            this.gbCategory.SuspendLayout();
            this.gbArrgegation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.SelectedTabPage = this.tabPageDescription;
            this.tabControl.Size = new System.Drawing.Size(700, 306);
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageConsumers,
            this.tabPageGeocode,
            this.tabPageAggregation});
            this.tabControl.Controls.SetChildIndex(this.tabPageAggregation, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageConsumers, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageDescription, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageGeocode, 0);
            // 
            // tabPageDescription
            // 
            this.tabPageDescription.Size = new System.Drawing.Size(694, 278);
            // 
            // splitContainerTopBottom
            // 
            this.splitContainerTopBottom.Size = new System.Drawing.Size(700, 600);
            this.splitContainerTopBottom.SplitterDistance = 427;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.Size = new System.Drawing.Size(700, 169);
            // 
            // groupBoxID
            // 
            this.groupBoxID.Controls.Add(this.cmbAllocType);
            this.groupBoxID.Controls.Add(this.btnBrowertConnectionID);
            this.groupBoxID.Controls.Add(this.btnPickertConnectionID);
            this.groupBoxID.Controls.Add(this.lbConnectionID);
            this.groupBoxID.Controls.Add(this.txtConnectionID);
            this.groupBoxID.Controls.Add(this.lbAllocType);
            this.groupBoxID.Controls.Add(this.txtPosY);
            this.groupBoxID.Controls.Add(this.lbPosX);
            this.groupBoxID.Controls.Add(this.txtPosX);
            this.groupBoxID.Controls.Add(this.lbPosY);
            this.groupBoxID.Location = new System.Drawing.Point(15, 7);
            this.groupBoxID.Size = new System.Drawing.Size(555, 105);
            this.groupBoxID.Controls.SetChildIndex(this.textBoxID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.labelID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbPosY, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtPosX, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbPosX, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtPosY, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbAllocType, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtConnectionID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbConnectionID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.btnPickertConnectionID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.btnBrowertConnectionID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.cmbAllocType, 0);
            // 
            // labelID
            // 
            this.labelID.Location = new System.Drawing.Point(24, 15);
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(24, 33);
            this.textBoxID.Size = new System.Drawing.Size(120, 21);
            this.textBoxID.Table = "mw_DemAlloc";
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(574, 25);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(574, 59);
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Size = new System.Drawing.Size(700, 427);
            // 
            // lbAllocType
            // 
            this.lbAllocType.AutoSize = true;
            this.lbAllocType.Location = new System.Drawing.Point(24, 57);
            this.lbAllocType.Name = "lbAllocType";
            this.lbAllocType.Size = new System.Drawing.Size(78, 13);
            this.lbAllocType.TabIndex = 37;
            this.lbAllocType.Text = "Allocation type";
            // 
            // txtPosY
            // 
            this.txtPosY.BindTableField = "GeomY";
            this.txtPosY.DependentMuid = null;
            this.txtPosY.Location = new System.Drawing.Point(405, 33);
            this.txtPosY.Name = "txtPosY";
            this.txtPosY.Size = new System.Drawing.Size(120, 21);
            this.txtPosY.TabIndex = 33;
            this.txtPosY.Table = "mw_DemAlloc";
            this.txtPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosX
            // 
            this.lbPosX.AutoSize = true;
            this.lbPosX.Location = new System.Drawing.Point(260, 15);
            this.lbPosX.Name = "lbPosX";
            this.lbPosX.Size = new System.Drawing.Size(13, 13);
            this.lbPosX.TabIndex = 34;
            this.lbPosX.Text = "X";
            // 
            // txtPosX
            // 
            this.txtPosX.BindTableField = "GeomX";
            this.txtPosX.DependentMuid = null;
            this.txtPosX.Location = new System.Drawing.Point(256, 33);
            this.txtPosX.Name = "txtPosX";
            this.txtPosX.Size = new System.Drawing.Size(120, 21);
            this.txtPosX.TabIndex = 32;
            this.txtPosX.Table = "mw_DemAlloc";
            this.txtPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosY
            // 
            this.lbPosY.AutoSize = true;
            this.lbPosY.Location = new System.Drawing.Point(402, 15);
            this.lbPosY.Name = "lbPosY";
            this.lbPosY.Size = new System.Drawing.Size(13, 13);
            this.lbPosY.TabIndex = 35;
            this.lbPosY.Text = "Y";
            // 
            // lbConnectionID
            // 
            this.lbConnectionID.AutoSize = true;
            this.lbConnectionID.Location = new System.Drawing.Point(256, 57);
            this.lbConnectionID.Name = "lbConnectionID";
            this.lbConnectionID.Size = new System.Drawing.Size(75, 13);
            this.lbConnectionID.TabIndex = 41;
            this.lbConnectionID.Text = "Connection ID";
            // 
            // txtConnectionID
            // 
            this.txtConnectionID.BindTableField = "PipeID";
            this.txtConnectionID.DependentMuid = null;
            this.txtConnectionID.Location = new System.Drawing.Point(256, 75);
            this.txtConnectionID.Name = "txtConnectionID";
            this.txtConnectionID.Size = new System.Drawing.Size(120, 21);
            this.txtConnectionID.TabIndex = 40;
            this.txtConnectionID.Table = "mw_DemAlloc";
            // 
            // btnBrowertConnectionID
            // 
            this.btnBrowertConnectionID.BindTableField = null;
            this.btnBrowertConnectionID.Location = new System.Drawing.Point(380, 74);
            this.btnBrowertConnectionID.Name = "btnBrowertConnectionID";
            this.btnBrowertConnectionID.Size = new System.Drawing.Size(32, 23);
            this.btnBrowertConnectionID.TabIndex = 42;
            this.btnBrowertConnectionID.Table = null;
            this.btnBrowertConnectionID.Text = "...";
            this.btnBrowertConnectionID.UseVisualStyleBackColor = true;
            // 
            // btnPickertConnectionID
            // 
            this.btnPickertConnectionID.BindTableField = null;
            this.btnPickertConnectionID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPickertConnectionID.Image = global::LANNOLOR.Amelia.WDEditors.Properties.Resources.mapPick;
            this.btnPickertConnectionID.Location = new System.Drawing.Point(418, 74);
            this.btnPickertConnectionID.Name = "btnPickertConnectionID";
            this.btnPickertConnectionID.Size = new System.Drawing.Size(32, 23);
            this.btnPickertConnectionID.TabIndex = 43;
            this.btnPickertConnectionID.Table = null;
            this.btnPickertConnectionID.UseVisualStyleBackColor = true;
            // 
            // tabPageConsumers
            // 
            this.tabPageConsumers.Controls.Add(this.btnDemPatIDsBrowser);
            this.tabPageConsumers.Controls.Add(this.lbEstHeight);
            this.tabPageConsumers.Controls.Add(this.txtEstiHeight);
            this.tabPageConsumers.Controls.Add(this.lbLevation);
            this.tabPageConsumers.Controls.Add(this.txtElevation);
            this.tabPageConsumers.Controls.Add(this.lbMeteredDemand);
            this.tabPageConsumers.Controls.Add(this.txtMeteredDemand);
            this.tabPageConsumers.Controls.Add(this.lbOwner);
            this.tabPageConsumers.Controls.Add(this.txtOwner);
            this.tabPageConsumers.Controls.Add(this.lbDescription);
            this.tabPageConsumers.Controls.Add(this.txtDescription);
            this.tabPageConsumers.Controls.Add(this.lbDemandPattern);
            this.tabPageConsumers.Controls.Add(this.txtDemandPattern);
            this.tabPageConsumers.Controls.Add(this.lbDemCategory);
            this.tabPageConsumers.Controls.Add(this.txtDemCategory);
            this.tabPageConsumers.Controls.Add(this.lbAdress);
            this.tabPageConsumers.Controls.Add(this.txtAdress);
            this.tabPageConsumers.Controls.Add(this.lbDemand);
            this.tabPageConsumers.Controls.Add(this.txtDemand);
            this.tabPageConsumers.Name = "tabPageConsumers";
            this.tabPageConsumers.Size = new System.Drawing.Size(694, 278);
            this.tabPageConsumers.Text = "Consumers";
            // 
            // btnDemPatIDsBrowser
            // 
            this.btnDemPatIDsBrowser.BindTableField = null;
            this.btnDemPatIDsBrowser.Location = new System.Drawing.Point(173, 185);
            this.btnDemPatIDsBrowser.Name = "btnDemPatIDsBrowser";
            this.btnDemPatIDsBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnDemPatIDsBrowser.TabIndex = 62;
            this.btnDemPatIDsBrowser.Table = null;
            this.btnDemPatIDsBrowser.Text = "...";
            this.btnDemPatIDsBrowser.UseVisualStyleBackColor = true;
            // 
            // lbEstHeight
            // 
            this.lbEstHeight.AutoSize = true;
            this.lbEstHeight.Location = new System.Drawing.Point(39, 69);
            this.lbEstHeight.Name = "lbEstHeight";
            this.lbEstHeight.Size = new System.Drawing.Size(87, 13);
            this.lbEstHeight.TabIndex = 61;
            this.lbEstHeight.Text = "Estimated height";
            // 
            // txtEstiHeight
            // 
            this.txtEstiHeight.BindTableField = "EstHeight";
            this.txtEstiHeight.DependentMuid = null;
            this.txtEstiHeight.Location = new System.Drawing.Point(39, 90);
            this.txtEstiHeight.Name = "txtEstiHeight";
            this.txtEstiHeight.Size = new System.Drawing.Size(129, 21);
            this.txtEstiHeight.TabIndex = 60;
            this.txtEstiHeight.Table = "mw_DemAlloc";
            // 
            // lbLevation
            // 
            this.lbLevation.AutoSize = true;
            this.lbLevation.Location = new System.Drawing.Point(282, 24);
            this.lbLevation.Name = "lbLevation";
            this.lbLevation.Size = new System.Drawing.Size(51, 13);
            this.lbLevation.TabIndex = 59;
            this.lbLevation.Text = "Elevation";
            // 
            // txtElevation
            // 
            this.txtElevation.BindTableField = "Elevation";
            this.txtElevation.DependentMuid = null;
            this.txtElevation.Location = new System.Drawing.Point(282, 42);
            this.txtElevation.Name = "txtElevation";
            this.txtElevation.Size = new System.Drawing.Size(129, 21);
            this.txtElevation.TabIndex = 58;
            this.txtElevation.Table = "mw_DemAlloc";
            // 
            // lbMeteredDemand
            // 
            this.lbMeteredDemand.AutoSize = true;
            this.lbMeteredDemand.Location = new System.Drawing.Point(39, 215);
            this.lbMeteredDemand.Name = "lbMeteredDemand";
            this.lbMeteredDemand.Size = new System.Drawing.Size(88, 13);
            this.lbMeteredDemand.TabIndex = 57;
            this.lbMeteredDemand.Text = "Metered demand";
            // 
            // txtMeteredDemand
            // 
            this.txtMeteredDemand.BindTableField = "Metered_Demand";
            this.txtMeteredDemand.DependentMuid = null;
            this.txtMeteredDemand.Location = new System.Drawing.Point(39, 234);
            this.txtMeteredDemand.Name = "txtMeteredDemand";
            this.txtMeteredDemand.Size = new System.Drawing.Size(129, 21);
            this.txtMeteredDemand.TabIndex = 56;
            this.txtMeteredDemand.Table = "mw_DemAlloc";
            // 
            // lbOwner
            // 
            this.lbOwner.AutoSize = true;
            this.lbOwner.Location = new System.Drawing.Point(282, 166);
            this.lbOwner.Name = "lbOwner";
            this.lbOwner.Size = new System.Drawing.Size(39, 13);
            this.lbOwner.TabIndex = 55;
            this.lbOwner.Text = "Owner";
            this.lbOwner.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtOwner
            // 
            this.txtOwner.BindTableField = "Dem_Owner";
            this.txtOwner.DependentMuid = null;
            this.txtOwner.Location = new System.Drawing.Point(282, 186);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(129, 21);
            this.txtOwner.TabIndex = 54;
            this.txtOwner.Table = "mw_DemAlloc";
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(282, 69);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(60, 13);
            this.lbDescription.TabIndex = 53;
            this.lbDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.BindTableField = "Description";
            this.txtDescription.DependentMuid = null;
            this.txtDescription.Location = new System.Drawing.Point(282, 90);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(129, 21);
            this.txtDescription.TabIndex = 52;
            this.txtDescription.Table = "mw_DemAlloc";
            // 
            // lbDemandPattern
            // 
            this.lbDemandPattern.AutoSize = true;
            this.lbDemandPattern.Location = new System.Drawing.Point(39, 166);
            this.lbDemandPattern.Name = "lbDemandPattern";
            this.lbDemandPattern.Size = new System.Drawing.Size(85, 13);
            this.lbDemandPattern.TabIndex = 51;
            this.lbDemandPattern.Text = "Demand pattern";
            // 
            // txtDemandPattern
            // 
            this.txtDemandPattern.BindTableField = "Pattern";
            this.txtDemandPattern.DependentMuid = null;
            this.txtDemandPattern.Location = new System.Drawing.Point(39, 186);
            this.txtDemandPattern.Name = "txtDemandPattern";
            this.txtDemandPattern.Size = new System.Drawing.Size(129, 21);
            this.txtDemandPattern.TabIndex = 50;
            this.txtDemandPattern.Table = "mw_DemAlloc";
            // 
            // lbDemCategory
            // 
            this.lbDemCategory.AutoSize = true;
            this.lbDemCategory.Location = new System.Drawing.Point(39, 118);
            this.lbDemCategory.Name = "lbDemCategory";
            this.lbDemCategory.Size = new System.Drawing.Size(92, 13);
            this.lbDemCategory.TabIndex = 49;
            this.lbDemCategory.Text = "Demand category";
            // 
            // txtDemCategory
            // 
            this.txtDemCategory.BindTableField = "Dem_category";
            this.txtDemCategory.DependentMuid = null;
            this.txtDemCategory.Location = new System.Drawing.Point(39, 138);
            this.txtDemCategory.Name = "txtDemCategory";
            this.txtDemCategory.Size = new System.Drawing.Size(129, 21);
            this.txtDemCategory.TabIndex = 48;
            this.txtDemCategory.Table = "mw_DemAlloc";
            // 
            // lbAdress
            // 
            this.lbAdress.AutoSize = true;
            this.lbAdress.Location = new System.Drawing.Point(282, 118);
            this.lbAdress.Name = "lbAdress";
            this.lbAdress.Size = new System.Drawing.Size(40, 13);
            this.lbAdress.TabIndex = 47;
            this.lbAdress.Text = "Adress";
            // 
            // txtAdress
            // 
            this.txtAdress.BindTableField = "Dem_Location";
            this.txtAdress.DependentMuid = null;
            this.txtAdress.Location = new System.Drawing.Point(282, 138);
            this.txtAdress.Name = "txtAdress";
            this.txtAdress.Size = new System.Drawing.Size(129, 21);
            this.txtAdress.TabIndex = 46;
            this.txtAdress.Table = "mw_DemAlloc";
            // 
            // lbDemand
            // 
            this.lbDemand.AutoSize = true;
            this.lbDemand.Location = new System.Drawing.Point(39, 24);
            this.lbDemand.Name = "lbDemand";
            this.lbDemand.Size = new System.Drawing.Size(46, 13);
            this.lbDemand.TabIndex = 45;
            this.lbDemand.Text = "Demand";
            // 
            // txtDemand
            // 
            this.txtDemand.BindTableField = "Demand";
            this.txtDemand.DependentMuid = null;
            this.txtDemand.Location = new System.Drawing.Point(39, 42);
            this.txtDemand.Name = "txtDemand";
            this.txtDemand.Size = new System.Drawing.Size(129, 21);
            this.txtDemand.TabIndex = 44;
            this.txtDemand.Table = "mw_DemAlloc";
            // 
            // tabPageGeocode
            // 
            this.tabPageGeocode.Controls.Add(this.btnGeocodeCancel);
            this.tabPageGeocode.Controls.Add(this.btnGeocodeApply);
            this.tabPageGeocode.Controls.Add(this.gbGeoCode);
            this.tabPageGeocode.Controls.Add(this.rbSourceSelected);
            this.tabPageGeocode.Controls.Add(this.rbSourceAll);
            this.tabPageGeocode.Name = "tabPageGeocode";
            this.tabPageGeocode.Size = new System.Drawing.Size(694, 278);
            this.tabPageGeocode.Text = "Geocode";
            // 
            // btnGeocodeCancel
            // 
            this.btnGeocodeCancel.Location = new System.Drawing.Point(496, 76);
            this.btnGeocodeCancel.Name = "btnGeocodeCancel";
            this.btnGeocodeCancel.Size = new System.Drawing.Size(75, 23);
            this.btnGeocodeCancel.TabIndex = 8;
            this.btnGeocodeCancel.Text = "Cancel";
            this.btnGeocodeCancel.UseVisualStyleBackColor = true;
            this.btnGeocodeCancel.Click += new System.EventHandler(this.btnGeocodeCancel_Click);
            // 
            // btnGeocodeApply
            // 
            this.btnGeocodeApply.Location = new System.Drawing.Point(496, 38);
            this.btnGeocodeApply.Name = "btnGeocodeApply";
            this.btnGeocodeApply.Size = new System.Drawing.Size(75, 23);
            this.btnGeocodeApply.TabIndex = 7;
            this.btnGeocodeApply.Text = "Apply";
            this.btnGeocodeApply.UseVisualStyleBackColor = true;
            this.btnGeocodeApply.Click += new System.EventHandler(this.btnGeocodeApply_Click);
            // 
            // gbGeoCode
            // 
            this.gbGeoCode.Controls.Add(this.btnToNodeByPIBrowser);
            this.gbGeoCode.Controls.Add(this.btnToNodeByPIPicker);
            this.gbGeoCode.Controls.Add(this.txtToNodeByPI);
            this.gbGeoCode.Controls.Add(this.nudMaxDiam);
            this.gbGeoCode.Controls.Add(this.nudMaxDist);
            this.gbGeoCode.Controls.Add(this.cmbPipePara);
            this.gbGeoCode.Controls.Add(this.cmbCondition);
            this.gbGeoCode.Controls.Add(this.cmbItemParam);
            this.gbGeoCode.Controls.Add(this.label19);
            this.gbGeoCode.Controls.Add(this.label20);
            this.gbGeoCode.Controls.Add(this.label21);
            this.gbGeoCode.Controls.Add(this.ckToPipeIf);
            this.gbGeoCode.Controls.Add(this.label7);
            this.gbGeoCode.Controls.Add(this.label6);
            this.gbGeoCode.Controls.Add(this.rdToNPipe);
            this.gbGeoCode.Controls.Add(this.rdToNodeByPI);
            this.gbGeoCode.Controls.Add(this.rdToNodeByNP);
            this.gbGeoCode.Controls.Add(this.rdToNNode);
            this.gbGeoCode.Location = new System.Drawing.Point(39, 33);
            this.gbGeoCode.Name = "gbGeoCode";
            this.gbGeoCode.Size = new System.Drawing.Size(451, 217);
            this.gbGeoCode.TabIndex = 6;
            this.gbGeoCode.TabStop = false;
            this.gbGeoCode.Text = "Select Connection Method";
            // 
            // btnToNodeByPIBrowser
            // 
            this.btnToNodeByPIBrowser.BindTableField = null;
            this.btnToNodeByPIBrowser.Location = new System.Drawing.Point(273, 63);
            this.btnToNodeByPIBrowser.Name = "btnToNodeByPIBrowser";
            this.btnToNodeByPIBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnToNodeByPIBrowser.TabIndex = 45;
            this.btnToNodeByPIBrowser.Table = null;
            this.btnToNodeByPIBrowser.Text = "...";
            this.btnToNodeByPIBrowser.UseVisualStyleBackColor = true;
            this.btnToNodeByPIBrowser.Click += new System.EventHandler(this.btnToNodeByPIBrowser_Click);
            // 
            // btnToNodeByPIPicker
            // 
            this.btnToNodeByPIPicker.BindTableField = null;
            this.btnToNodeByPIPicker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToNodeByPIPicker.Image = global::LANNOLOR.Amelia.WDEditors.Properties.Resources.mapPick;
            this.btnToNodeByPIPicker.Location = new System.Drawing.Point(311, 63);
            this.btnToNodeByPIPicker.Name = "btnToNodeByPIPicker";
            this.btnToNodeByPIPicker.Size = new System.Drawing.Size(32, 23);
            this.btnToNodeByPIPicker.TabIndex = 46;
            this.btnToNodeByPIPicker.Table = null;
            this.btnToNodeByPIPicker.UseVisualStyleBackColor = true;
            this.btnToNodeByPIPicker.Click += new System.EventHandler(this.btnToNodeByPIPicker_Click);
            // 
            // txtToNodeByPI
            // 
            this.txtToNodeByPI.BindTableField = "";
            this.txtToNodeByPI.DependentMuid = null;
            this.txtToNodeByPI.Location = new System.Drawing.Point(149, 64);
            this.txtToNodeByPI.Name = "txtToNodeByPI";
            this.txtToNodeByPI.Size = new System.Drawing.Size(120, 21);
            this.txtToNodeByPI.TabIndex = 44;
            this.txtToNodeByPI.Table = "";
            // 
            // nudMaxDiam
            // 
            this.nudMaxDiam.DecimalPlaces = 2;
            this.nudMaxDiam.Location = new System.Drawing.Point(294, 128);
            this.nudMaxDiam.Maximum = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.nudMaxDiam.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMaxDiam.Name = "nudMaxDiam";
            this.nudMaxDiam.Size = new System.Drawing.Size(79, 21);
            this.nudMaxDiam.TabIndex = 5;
            this.nudMaxDiam.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // nudMaxDist
            // 
            this.nudMaxDist.DecimalPlaces = 2;
            this.nudMaxDist.Location = new System.Drawing.Point(294, 101);
            this.nudMaxDist.Maximum = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.nudMaxDist.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudMaxDist.Name = "nudMaxDist";
            this.nudMaxDist.Size = new System.Drawing.Size(79, 21);
            this.nudMaxDist.TabIndex = 4;
            this.nudMaxDist.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // cmbPipePara
            // 
            this.cmbPipePara.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPipePara.FormattingEnabled = true;
            this.cmbPipePara.Location = new System.Drawing.Point(42, 189);
            this.cmbPipePara.Name = "cmbPipePara";
            this.cmbPipePara.Size = new System.Drawing.Size(135, 21);
            this.cmbPipePara.TabIndex = 7;
            // 
            // cmbCondition
            // 
            this.cmbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition.FormattingEnabled = true;
            this.cmbCondition.Items.AddRange(new object[] {
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "<>",
            "LIKE"});
            this.cmbCondition.Location = new System.Drawing.Point(183, 189);
            this.cmbCondition.Name = "cmbCondition";
            this.cmbCondition.Size = new System.Drawing.Size(49, 21);
            this.cmbCondition.TabIndex = 8;
            // 
            // cmbItemParam
            // 
            this.cmbItemParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemParam.FormattingEnabled = true;
            this.cmbItemParam.Location = new System.Drawing.Point(238, 189);
            this.cmbItemParam.Name = "cmbItemParam";
            this.cmbItemParam.Size = new System.Drawing.Size(135, 21);
            this.cmbItemParam.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(41, 171);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = "Pipe Parameter";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(180, 171);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Condition";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(238, 171);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(82, 13);
            this.label21.TabIndex = 13;
            this.label21.Text = "Item Parameter";
            // 
            // ckToPipeIf
            // 
            this.ckToPipeIf.AutoSize = true;
            this.ckToPipeIf.Location = new System.Drawing.Point(44, 151);
            this.ckToPipeIf.Name = "ckToPipeIf";
            this.ckToPipeIf.Size = new System.Drawing.Size(180, 17);
            this.ckToPipeIf.TabIndex = 6;
            this.ckToPipeIf.Text = "Item can only connect to Pipe if ";
            this.ckToPipeIf.UseVisualStyleBackColor = true;
            this.ckToPipeIf.CheckedChanged += new System.EventHandler(this.ckToPipeIf_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(41, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Maximum Pipe Diameter";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(41, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(241, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Maximum distance from Item to Network Element";
            // 
            // rdToNPipe
            // 
            this.rdToNPipe.AutoSize = true;
            this.rdToNPipe.Location = new System.Drawing.Point(21, 89);
            this.rdToNPipe.Name = "rdToNPipe";
            this.rdToNPipe.Size = new System.Drawing.Size(100, 17);
            this.rdToNPipe.TabIndex = 4;
            this.rdToNPipe.Text = "To nearest Pipe";
            this.rdToNPipe.UseVisualStyleBackColor = true;
            this.rdToNPipe.CheckedChanged += new System.EventHandler(this.rdToNPipe_CheckedChanged);
            // 
            // rdToNodeByPI
            // 
            this.rdToNodeByPI.AutoSize = true;
            this.rdToNodeByPI.Location = new System.Drawing.Point(21, 66);
            this.rdToNodeByPI.Name = "rdToNodeByPI";
            this.rdToNodeByPI.Size = new System.Drawing.Size(116, 17);
            this.rdToNodeByPI.TabIndex = 3;
            this.rdToNodeByPI.Text = "To node by Pipe ID";
            this.rdToNodeByPI.UseVisualStyleBackColor = true;
            this.rdToNodeByPI.CheckedChanged += new System.EventHandler(this.rdToNodeByPI_CheckedChanged);
            // 
            // rdToNodeByNP
            // 
            this.rdToNodeByNP.AutoSize = true;
            this.rdToNodeByNP.Location = new System.Drawing.Point(21, 41);
            this.rdToNodeByNP.Name = "rdToNodeByNP";
            this.rdToNodeByNP.Size = new System.Drawing.Size(144, 19);
            this.rdToNodeByNP.TabIndex = 2;
            this.rdToNodeByNP.Text = "To node by nearest Pipe";
            this.rdToNodeByNP.UseCompatibleTextRendering = true;
            this.rdToNodeByNP.UseVisualStyleBackColor = true;
            this.rdToNodeByNP.CheckedChanged += new System.EventHandler(this.rdToNodeByNP_CheckedChanged);
            // 
            // rdToNNode
            // 
            this.rdToNNode.AutoSize = true;
            this.rdToNNode.Checked = true;
            this.rdToNNode.Location = new System.Drawing.Point(21, 18);
            this.rdToNNode.Name = "rdToNNode";
            this.rdToNNode.Size = new System.Drawing.Size(105, 17);
            this.rdToNNode.TabIndex = 0;
            this.rdToNNode.TabStop = true;
            this.rdToNNode.Text = "To nearest Node";
            this.rdToNNode.UseVisualStyleBackColor = true;
            this.rdToNNode.CheckedChanged += new System.EventHandler(this.rdToNNode_CheckedChanged);
            // 
            // rbSourceSelected
            // 
            this.rbSourceSelected.AutoSize = true;
            this.rbSourceSelected.Location = new System.Drawing.Point(162, 10);
            this.rbSourceSelected.Name = "rbSourceSelected";
            this.rbSourceSelected.Size = new System.Drawing.Size(96, 17);
            this.rbSourceSelected.TabIndex = 5;
            this.rbSourceSelected.Text = "Selected Items";
            this.rbSourceSelected.UseVisualStyleBackColor = true;
            // 
            // rbSourceAll
            // 
            this.rbSourceAll.AutoSize = true;
            this.rbSourceAll.Checked = true;
            this.rbSourceAll.Location = new System.Drawing.Point(60, 10);
            this.rbSourceAll.Name = "rbSourceAll";
            this.rbSourceAll.Size = new System.Drawing.Size(66, 17);
            this.rbSourceAll.TabIndex = 4;
            this.rbSourceAll.TabStop = true;
            this.rbSourceAll.Text = "All Items";
            this.rbSourceAll.UseVisualStyleBackColor = true;
            this.rbSourceAll.CheckedChanged += new System.EventHandler(this.rbSourceAll_CheckedChanged);
            // 
            // tabPageAggregation
            // 
            this.tabPageAggregation.Controls.Add(this.gbCategory);
            this.tabPageAggregation.Controls.Add(this.btnAggreCancel);
            this.tabPageAggregation.Controls.Add(this.btnAggreCompute);
            this.tabPageAggregation.Controls.Add(this.gbArrgegation);
            this.tabPageAggregation.Name = "tabPageAggregation";
            this.tabPageAggregation.Size = new System.Drawing.Size(694, 278);
            this.tabPageAggregation.Text = "Aggregation";
            // 
            // gbCategory
            // 
            this.gbCategory.Controls.Add(this.editorButtonIDsBrowser1);
            this.gbCategory.Controls.Add(this.lbAggreCategory);
            this.gbCategory.Controls.Add(this.txtAggreCategory);
            this.gbCategory.Controls.Add(this.lbAggrePattern);
            this.gbCategory.Controls.Add(this.txtAggrePattern);
            this.gbCategory.Location = new System.Drawing.Point(39, 219);
            this.gbCategory.Name = "gbCategory";
            this.gbCategory.Size = new System.Drawing.Size(451, 73);
            this.gbCategory.TabIndex = 11;
            this.gbCategory.TabStop = false;
            this.gbCategory.Text = "Category";
            // 
            // editorButtonIDsBrowser1
            // 
            this.editorButtonIDsBrowser1.BindTableField = null;
            this.editorButtonIDsBrowser1.Location = new System.Drawing.Point(219, 17);
            this.editorButtonIDsBrowser1.Name = "editorButtonIDsBrowser1";
            this.editorButtonIDsBrowser1.Size = new System.Drawing.Size(32, 23);
            this.editorButtonIDsBrowser1.TabIndex = 50;
            this.editorButtonIDsBrowser1.Table = null;
            this.editorButtonIDsBrowser1.Text = "...";
            this.editorButtonIDsBrowser1.UseVisualStyleBackColor = true;
            this.editorButtonIDsBrowser1.Click += new System.EventHandler(this.btnAgreePattIDsBrowser_Click);
            // 
            // lbAggreCategory
            // 
            this.lbAggreCategory.AutoSize = true;
            this.lbAggreCategory.Location = new System.Drawing.Point(21, 47);
            this.lbAggreCategory.Name = "lbAggreCategory";
            this.lbAggreCategory.Size = new System.Drawing.Size(52, 13);
            this.lbAggreCategory.TabIndex = 49;
            this.lbAggreCategory.Text = "Category";
            // 
            // txtAggreCategory
            // 
            this.txtAggreCategory.BindTableField = "";
            this.txtAggreCategory.DependentMuid = null;
            this.txtAggreCategory.Location = new System.Drawing.Point(86, 44);
            this.txtAggreCategory.Name = "txtAggreCategory";
            this.txtAggreCategory.Size = new System.Drawing.Size(129, 21);
            this.txtAggreCategory.TabIndex = 48;
            this.txtAggreCategory.Table = "";
            // 
            // lbAggrePattern
            // 
            this.lbAggrePattern.AutoSize = true;
            this.lbAggrePattern.Location = new System.Drawing.Point(21, 18);
            this.lbAggrePattern.Name = "lbAggrePattern";
            this.lbAggrePattern.Size = new System.Drawing.Size(43, 13);
            this.lbAggrePattern.TabIndex = 47;
            this.lbAggrePattern.Text = "Pattern";
            // 
            // txtAggrePattern
            // 
            this.txtAggrePattern.BindTableField = "";
            this.txtAggrePattern.DependentMuid = null;
            this.txtAggrePattern.Location = new System.Drawing.Point(86, 18);
            this.txtAggrePattern.Name = "txtAggrePattern";
            this.txtAggrePattern.Size = new System.Drawing.Size(129, 21);
            this.txtAggrePattern.TabIndex = 46;
            this.txtAggrePattern.Table = "";
            // 
            // btnAggreCancel
            // 
            this.btnAggreCancel.Location = new System.Drawing.Point(497, 61);
            this.btnAggreCancel.Name = "btnAggreCancel";
            this.btnAggreCancel.Size = new System.Drawing.Size(75, 23);
            this.btnAggreCancel.TabIndex = 10;
            this.btnAggreCancel.Text = "Cancel";
            this.btnAggreCancel.UseVisualStyleBackColor = true;
            this.btnAggreCancel.Click += new System.EventHandler(this.btnAggreCancel_Click);
            // 
            // btnAggreCompute
            // 
            this.btnAggreCompute.Location = new System.Drawing.Point(497, 23);
            this.btnAggreCompute.Name = "btnAggreCompute";
            this.btnAggreCompute.Size = new System.Drawing.Size(75, 23);
            this.btnAggreCompute.TabIndex = 9;
            this.btnAggreCompute.Text = "Compute";
            this.btnAggreCompute.UseVisualStyleBackColor = true;
            this.btnAggreCompute.Click += new System.EventHandler(this.btnAggreCompute_Click);
            // 
            // gbArrgegation
            // 
            this.gbArrgegation.Controls.Add(this.ckDemCategory);
            this.gbArrgegation.Controls.Add(this.ckResetNodeDemand);
            this.gbArrgegation.Controls.Add(this.cmbMeteredPipeDemCoeff);
            this.gbArrgegation.Controls.Add(this.lbMeteredPipeDemCoeff);
            this.gbArrgegation.Controls.Add(this.rbAggreMeterDemCoeffToPipe);
            this.gbArrgegation.Controls.Add(this.cmbPipeDemCoeff);
            this.gbArrgegation.Controls.Add(this.lbPipeDemCoeff);
            this.gbArrgegation.Controls.Add(this.rbNodeToMulDemand);
            this.gbArrgegation.Controls.Add(this.ckResetPipeDemand);
            this.gbArrgegation.Controls.Add(this.rbAggreToPipeDemCoeff);
            this.gbArrgegation.Controls.Add(this.rbAggreNodeDemand);
            this.gbArrgegation.Location = new System.Drawing.Point(39, 4);
            this.gbArrgegation.Name = "gbArrgegation";
            this.gbArrgegation.Size = new System.Drawing.Size(451, 209);
            this.gbArrgegation.TabIndex = 7;
            this.gbArrgegation.TabStop = false;
            // 
            // ckDemCategory
            // 
            this.ckDemCategory.AutoSize = true;
            this.ckDemCategory.Location = new System.Drawing.Point(21, 188);
            this.ckDemCategory.Name = "ckDemCategory";
            this.ckDemCategory.Size = new System.Drawing.Size(131, 17);
            this.ckDemCategory.TabIndex = 27;
            this.ckDemCategory.Text = "Use demand category";
            this.ckDemCategory.UseVisualStyleBackColor = true;
            this.ckDemCategory.CheckedChanged += new System.EventHandler(this.ckDemCategory_CheckedChanged);
            // 
            // ckResetNodeDemand
            // 
            this.ckResetNodeDemand.AutoSize = true;
            this.ckResetNodeDemand.Location = new System.Drawing.Point(21, 142);
            this.ckResetNodeDemand.Name = "ckResetNodeDemand";
            this.ckResetNodeDemand.Size = new System.Drawing.Size(167, 17);
            this.ckResetNodeDemand.TabIndex = 26;
            this.ckResetNodeDemand.Text = "Reset existing node demands";
            this.ckResetNodeDemand.UseVisualStyleBackColor = true;
            this.ckResetNodeDemand.CheckedChanged += new System.EventHandler(this.ckResetNodeDemand_CheckedChanged);
            // 
            // cmbMeteredPipeDemCoeff
            // 
            this.cmbMeteredPipeDemCoeff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeteredPipeDemCoeff.FormattingEnabled = true;
            this.cmbMeteredPipeDemCoeff.Location = new System.Drawing.Point(212, 117);
            this.cmbMeteredPipeDemCoeff.Name = "cmbMeteredPipeDemCoeff";
            this.cmbMeteredPipeDemCoeff.Size = new System.Drawing.Size(135, 21);
            this.cmbMeteredPipeDemCoeff.TabIndex = 25;
            this.cmbMeteredPipeDemCoeff.SelectedIndexChanged += new System.EventHandler(this.cmbMeteredPipeDemCoeff_SelectedIndexChanged);
            // 
            // lbMeteredPipeDemCoeff
            // 
            this.lbMeteredPipeDemCoeff.AutoSize = true;
            this.lbMeteredPipeDemCoeff.Location = new System.Drawing.Point(49, 121);
            this.lbMeteredPipeDemCoeff.Name = "lbMeteredPipeDemCoeff";
            this.lbMeteredPipeDemCoeff.Size = new System.Drawing.Size(157, 13);
            this.lbMeteredPipeDemCoeff.TabIndex = 24;
            this.lbMeteredPipeDemCoeff.Text = "Select pipe demand coefficient:";
            // 
            // rbAggreMeterDemCoeffToPipe
            // 
            this.rbAggreMeterDemCoeffToPipe.AutoSize = true;
            this.rbAggreMeterDemCoeffToPipe.Location = new System.Drawing.Point(21, 98);
            this.rbAggreMeterDemCoeffToPipe.Name = "rbAggreMeterDemCoeffToPipe";
            this.rbAggreMeterDemCoeffToPipe.Size = new System.Drawing.Size(314, 19);
            this.rbAggreMeterDemCoeffToPipe.TabIndex = 23;
            this.rbAggreMeterDemCoeffToPipe.Text = "Aggregate metered demands to pipe demands coefficients";
            this.rbAggreMeterDemCoeffToPipe.UseCompatibleTextRendering = true;
            this.rbAggreMeterDemCoeffToPipe.UseVisualStyleBackColor = true;
            this.rbAggreMeterDemCoeffToPipe.CheckedChanged += new System.EventHandler(this.rbAggreMeterDemCoeffToPipe_CheckedChanged);
            // 
            // cmbPipeDemCoeff
            // 
            this.cmbPipeDemCoeff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPipeDemCoeff.FormattingEnabled = true;
            this.cmbPipeDemCoeff.Location = new System.Drawing.Point(212, 75);
            this.cmbPipeDemCoeff.Name = "cmbPipeDemCoeff";
            this.cmbPipeDemCoeff.Size = new System.Drawing.Size(135, 21);
            this.cmbPipeDemCoeff.TabIndex = 22;
            this.cmbPipeDemCoeff.SelectedIndexChanged += new System.EventHandler(this.cmbPipeDemCoeff_SelectedIndexChanged);
            // 
            // lbPipeDemCoeff
            // 
            this.lbPipeDemCoeff.AutoSize = true;
            this.lbPipeDemCoeff.Location = new System.Drawing.Point(49, 79);
            this.lbPipeDemCoeff.Name = "lbPipeDemCoeff";
            this.lbPipeDemCoeff.Size = new System.Drawing.Size(157, 13);
            this.lbPipeDemCoeff.TabIndex = 21;
            this.lbPipeDemCoeff.Text = "Select pipe demand coefficient:";
            // 
            // rbNodeToMulDemand
            // 
            this.rbNodeToMulDemand.AutoSize = true;
            this.rbNodeToMulDemand.Location = new System.Drawing.Point(21, 35);
            this.rbNodeToMulDemand.Name = "rbNodeToMulDemand";
            this.rbNodeToMulDemand.Size = new System.Drawing.Size(200, 17);
            this.rbNodeToMulDemand.TabIndex = 1;
            this.rbNodeToMulDemand.Text = "Assign demands to multiple demands";
            this.rbNodeToMulDemand.UseVisualStyleBackColor = true;
            this.rbNodeToMulDemand.CheckedChanged += new System.EventHandler(this.rbNodeToMulDemand_CheckedChanged);
            // 
            // ckResetPipeDemand
            // 
            this.ckResetPipeDemand.AutoSize = true;
            this.ckResetPipeDemand.Location = new System.Drawing.Point(21, 165);
            this.ckResetPipeDemand.Name = "ckResetPipeDemand";
            this.ckResetPipeDemand.Size = new System.Drawing.Size(216, 17);
            this.ckResetPipeDemand.TabIndex = 6;
            this.ckResetPipeDemand.Text = "Reset existing pipe demand coefficients";
            this.ckResetPipeDemand.UseVisualStyleBackColor = true;
            this.ckResetPipeDemand.CheckedChanged += new System.EventHandler(this.ckResetPipeDemand_CheckedChanged);
            // 
            // rbAggreToPipeDemCoeff
            // 
            this.rbAggreToPipeDemCoeff.AutoSize = true;
            this.rbAggreToPipeDemCoeff.Location = new System.Drawing.Point(21, 55);
            this.rbAggreToPipeDemCoeff.Name = "rbAggreToPipeDemCoeff";
            this.rbAggreToPipeDemCoeff.Size = new System.Drawing.Size(269, 19);
            this.rbAggreToPipeDemCoeff.TabIndex = 2;
            this.rbAggreToPipeDemCoeff.Text = "Aggregate demands to pipe demands coefficients";
            this.rbAggreToPipeDemCoeff.UseCompatibleTextRendering = true;
            this.rbAggreToPipeDemCoeff.UseVisualStyleBackColor = true;
            this.rbAggreToPipeDemCoeff.CheckedChanged += new System.EventHandler(this.rbAggreToPipeDemCoeff_CheckedChanged);
            // 
            // rbAggreNodeDemand
            // 
            this.rbAggreNodeDemand.AutoSize = true;
            this.rbAggreNodeDemand.Checked = true;
            this.rbAggreNodeDemand.Location = new System.Drawing.Point(21, 15);
            this.rbAggreNodeDemand.Name = "rbAggreNodeDemand";
            this.rbAggreNodeDemand.Size = new System.Drawing.Size(208, 17);
            this.rbAggreNodeDemand.TabIndex = 0;
            this.rbAggreNodeDemand.TabStop = true;
            this.rbAggreNodeDemand.Text = "Aggregate demands to node demands";
            this.rbAggreNodeDemand.UseVisualStyleBackColor = true;
            this.rbAggreNodeDemand.CheckedChanged += new System.EventHandler(this.rbAggreNodeDemand_CheckedChanged);
            // 
            // cmbAllocType
            // 
            this.cmbAllocType.BindTableField = "ConnectionTypeNo";
            this.cmbAllocType.DependentMuid = null;
            this.cmbAllocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllocType.FormattingEnabled = true;
            this.cmbAllocType.Location = new System.Drawing.Point(24, 74);
            this.cmbAllocType.Name = "cmbAllocType";
            this.cmbAllocType.Size = new System.Drawing.Size(121, 21);
            this.cmbAllocType.TabIndex = 44;
            this.cmbAllocType.Table = "mw_DemAlloc";
            this.cmbAllocType.SelectedIndexChanged += new System.EventHandler(this.cmbAllocType_SelectedIndexChanged);
            // 
            // DemAllocEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DemAllocEditorView";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.tabPageDescription.ResumeLayout(false);
            this.tabPageDescription.PerformLayout();
            this.splitContainerTopBottom.Panel1.ResumeLayout(false);
            this.splitContainerTopBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTopBottom)).EndInit();
            this.splitContainerTopBottom.ResumeLayout(false);
            this.groupBoxID.ResumeLayout(false);
            this.groupBoxID.PerformLayout();
            this.splitContainerInput.Panel1.ResumeLayout(false);
            this.splitContainerInput.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInput)).EndInit();
            this.splitContainerInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
            this.splitContainerLeftRight.ResumeLayout(false);
            this.tabPageConsumers.ResumeLayout(false);
            this.tabPageConsumers.PerformLayout();
            this.tabPageGeocode.ResumeLayout(false);
            this.tabPageGeocode.PerformLayout();
            this.gbGeoCode.ResumeLayout(false);
            this.gbGeoCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDiam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxDist)).EndInit();
            this.tabPageAggregation.ResumeLayout(false);
            this.gbCategory.ResumeLayout(false);
            this.gbCategory.PerformLayout();
            this.gbArrgegation.ResumeLayout(false);
            this.gbArrgegation.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
