/*
 * Edits rows of the mw_Control table in a WinForms view. Each editor control names its table and
 * column through Table and BindTableField. Four condition radio buttons share the ConditionNo
 * column, with CheckValue 0 to 3 matching enumConditionType. When a button becomes checked, or the
 * grid's current row changes, UpdateConditionStatus enables only the inputs that belong to that
 * condition. On first load with a data provider, InitControls links the panels to the grid, fills
 * the two time-unit combo boxes from the presenter's domains, and sets up node selection over the
 * junction and tank tables.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LANNOLOR.Amelia.DbEditorCommon.DataSource;
using System.Data;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.WDEditors.Properties;

namespace LANNOLOR.Amelia.WDEditors.PipeEditor
{
    public class PipeSecondEditorView : LANNOLOR.Amelia.DbEditorCommon.EditorBase.NotifyingEditorBase
    {
        private PipeEditorViewPresenter _presenter;
        /// <summary>
        /// Each value must equal the CheckValue string of the matching radio button and the integer
        /// stored in ConditionNo. Renumbering one side alone puts the enabled inputs out of step
        /// with the stored condition.
        /// </summary>
        enum enumConditionType
        {
            NodeBelow = 0,
            NodeAbove = 1,
            AllTime = 2,
            ClockType=3
        }

        /// <summary>
        /// This setter has no getter. Assign it before OnLoad reaches InitControls, because
        /// InitControls reads _presenter.DataTables to fill the unit combo boxes.
        /// </summary>
        public PipeEditorViewPresenter Presenter
        {
            set {
                _presenter = value;
            }
        }
        public PipeSecondEditorView()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            // Setup runs once, and only when a DataProvider has been supplied and the base class
            // does not yet report Loaded.
            if (DataProvider != null && !Loaded)
            {
                InitControls();
                EditorDbGrid.EnableSubGridMoveAndSort = false;
            }
            base.OnLoad(e);
        }

        private void InitControls()
        {
            SetGridToUIControls(splitContainerInput.Panel1, EditorDbGrid);
            SetGridToUIControls(gbSetting, EditorDbGrid);
            SetGridToUIControls(panelCondition, EditorDbGrid);
            SetGridToUIControls(pannelSetting, EditorDbGrid);
           
            cmbAllTimeUnit.DisplayMember = "Name";
            cmbAllTimeUnit.ValueMember = "Value";
            cmbAllTimeUnit.DataSource = Choice.GetChoices(_presenter.DataTables.GetDomain("mw_Control", "TimeUnitsNo"));

            cmbClockTimeUnit.DisplayMember = "Name";
            cmbClockTimeUnit.ValueMember = "Value";
            cmbClockTimeUnit.DataSource = Choice.GetChoices(_presenter.DataTables.GetDomain("mw_Control", "ClockTimeUnitsNo"));


            // A control node can come from either junctions or tanks. The picker and the ID
            // browser get the same array and both write into txtControlNode.
            IMUTable[] dependentNodeTabls = new IMUTable[] {
                DataProvider.MuTables["mw_Junction"],
                DataProvider.MuTables["mw_Tank"]
            };

            bntNodePicker.Initialize(this.EditorShell, this.WorkItem, txtControlNode, dependentNodeTabls);
            bntNodeIDBrower.Setup(txtControlNode, dependentNodeTabls);
        }

        protected override void OnGridEmpty(bool bGridEmpty)
        {      
            // Once the grid has rows, every handler is called. Only the handler whose button is
            // Checked acts, so the enabled inputs follow the bound row. If no button is checked,
            // enabled states stay as they were.
            if (!bGridEmpty)
            {
                rbAlltime_CheckedChanged(this, null);
                rbNodeAbove_CheckedChanged(this, null);
                rbClockTime_CheckedChanged(this, null);
                rbNotBelow_CheckedChanged(this, null);
            }
            base.OnGridEmpty(bGridEmpty);
        }

        protected override void OnGridCurrentRowChanged(DataRow currentRow)
        {
            base.OnGridCurrentRowChanged(currentRow);           

            if (currentRow == null)
                return;

            int conditionNo;
            // A DBNull ConditionNo becomes an empty string, TryParse fails, and the inputs keep
            // their current state. A value of 3 maps to ClockType and enables the clock hour,
            // minute and unit inputs. An integer outside 0 to 3 still casts, matches no case, and
            // disables every condition input.
            if(int.TryParse(Convert.ToString(currentRow["ConditionNo"]), out conditionNo))
            {              
                UpdateConditionStatus((enumConditionType)conditionNo);
            }
        }
        
        /// <summary>
        /// Reloads the provider's ID list, then redraws the grid so it reflects the reloaded IDs.
        /// </summary>
        private void btnJunctionBrower_SelectorCallBack(object sender, Infrastructure.Interface.EventArgs<string> e)
        {
            DataProvider.ReloadMuids();
            EditorDbGrid.RefreshGrid();
        }

        /// <summary>
        /// CheckedChanged fires on the button being cleared as well as on the one being set. The
        /// Checked guard lets only the newly selected button update the inputs, and the other three
        /// handlers follow the same pattern.
        /// </summary>
        private void rbNotBelow_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNotBelow.Checked)
            {                
                UpdateConditionStatus(enumConditionType.NodeBelow);
            }
        }

        private void rbNodeAbove_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNodeAbove.Checked)
            {
                UpdateConditionStatus(enumConditionType.NodeAbove);
            }
        }

        private void rbAlltime_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAlltime.Checked)
            {
                UpdateConditionStatus(enumConditionType.AllTime);
            }
        }

        private void rbClockTime_CheckedChanged(object sender, EventArgs e)
        {
            if (rbClockTime.Checked)
            {
                UpdateConditionStatus(enumConditionType.ClockType);
            }
        }
        
        /// <summary>
        /// Conditions 0 and 1 enable the node box, the picker, the browser and the level. Condition
        /// 2 enables the time value and its unit. Condition 3 enables clock hours, minutes and
        /// unit. Inputs that are switched off keep their bound values, because only Enabled
        /// changes.
        /// </summary>
        private void UpdateConditionStatus(enumConditionType condType)
        {
            bntNodePicker.Enabled = condType == enumConditionType.NodeBelow || condType == enumConditionType.NodeAbove;
            bntNodeIDBrower.Enabled = condType == enumConditionType.NodeBelow || condType == enumConditionType.NodeAbove;
            txtControlNode.Enabled = condType == enumConditionType.NodeBelow || condType == enumConditionType.NodeAbove;
            txtControlLevel.Enabled = condType == enumConditionType.NodeBelow || condType == enumConditionType.NodeAbove;
            txtAllTime.Enabled = condType == enumConditionType.AllTime;
            cmbAllTimeUnit.Enabled = condType == enumConditionType.AllTime;
            cmbClockTimeUnit.Enabled = condType == enumConditionType.ClockType;
            txtClockHrs.Enabled = condType == enumConditionType.ClockType;
            txtClockMin.Enabled = condType == enumConditionType.ClockType;
        }

        #region "Windows Form Designer generated code"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer.
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components = null;        
        /// <summary>
        /// The split containers, grid, ID group box and insert/delete buttons belong to the base
        /// class, so this method only repositions or resizes them. The controls it creates bind to
        /// mw_Control columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbControlID = new System.Windows.Forms.Label();
            this.gbSetting = new System.Windows.Forms.GroupBox();
            this.panelCondition = new System.Windows.Forms.Panel();
            this.rbNotBelow = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.lbSeperator = new System.Windows.Forms.Label();
            this.rbAlltime = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.cmbClockTimeUnit = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.rbClockTime = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.cmbAllTimeUnit = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.rbNodeAbove = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.txtAllTime = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtControlLevel = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtClockMin = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtControlNode = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtClockHrs = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbControlNode = new System.Windows.Forms.Label();
            this.bntNodePicker = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker();
            this.lbControlLevel = new System.Windows.Forms.Label();
            this.bntNodeIDBrower = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.pannelSetting = new System.Windows.Forms.Panel();
            this.rbClosed = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.rbOpen = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton();
            this.txtDescription = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtControlId = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.LbDescription = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTopBottom)).BeginInit();
            this.splitContainerTopBottom.Panel1.SuspendLayout();
            this.splitContainerTopBottom.Panel2.SuspendLayout();
            this.splitContainerTopBottom.SuspendLayout();
            this.groupBoxID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInput)).BeginInit();
            this.splitContainerInput.Panel1.SuspendLayout();
            this.splitContainerInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).BeginInit();
            this.splitContainerLeftRight.SuspendLayout();
            this.gbSetting.SuspendLayout();
            this.panelCondition.SuspendLayout();
            this.pannelSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerTopBottom
            // 
            this.splitContainerTopBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerTopBottom.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.splitContainerTopBottom.Panel1.AutoScrollMinSize = new System.Drawing.Size(400, 250);
            this.splitContainerTopBottom.Size = new System.Drawing.Size(700, 250);
            this.splitContainerTopBottom.SplitterDistance = 550;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.Size = new System.Drawing.Size(146, 250);
            this.EditorDbGrid.TabIndex = 29;
            // 
            // groupBoxID
            // 
            this.groupBoxID.Location = new System.Drawing.Point(34, 322);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(392, 29);
            this.btnInsert.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(392, 63);
            this.btnDelete.TabIndex = 2;
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.splitContainerInput.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainerInput.Panel1.Controls.Add(this.gbSetting);
            this.splitContainerInput.Panel1.Controls.Add(this.LbDescription);
            this.splitContainerInput.Panel1.Controls.Add(this.txtDescription);
            this.splitContainerInput.Panel1.Controls.Add(this.txtControlId);
            this.splitContainerInput.Panel1.Controls.Add(this.lbControlID);
            this.splitContainerInput.Panel2Collapsed = true;
            this.splitContainerInput.Size = new System.Drawing.Size(550, 250);
            this.splitContainerInput.SplitterDistance = 400;
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Size = new System.Drawing.Size(700, 250);
            this.splitContainerLeftRight.SplitterPosition = 400;
            // 
            // lbControlID
            // 
            this.lbControlID.AutoSize = true;
            this.lbControlID.Location = new System.Drawing.Point(39, 24);
            this.lbControlID.Name = "lbControlID";
            this.lbControlID.Size = new System.Drawing.Size(55, 13);
            this.lbControlID.TabIndex = 4;
            this.lbControlID.Text = "Control Id";
            // 
            // gbSetting
            // 
            this.gbSetting.Controls.Add(this.panelCondition);
            this.gbSetting.Controls.Add(this.pannelSetting);
            this.gbSetting.Location = new System.Drawing.Point(39, 110);
            this.gbSetting.Name = "gbSetting";
            this.gbSetting.Size = new System.Drawing.Size(474, 136);
            this.gbSetting.TabIndex = 8;
            this.gbSetting.TabStop = false;
            this.gbSetting.Text = "Setting";
            // 
            // panelCondition
            // 
            this.panelCondition.Controls.Add(this.rbNotBelow);
            this.panelCondition.Controls.Add(this.lbSeperator);
            this.panelCondition.Controls.Add(this.rbAlltime);
            this.panelCondition.Controls.Add(this.cmbClockTimeUnit);
            this.panelCondition.Controls.Add(this.rbClockTime);
            this.panelCondition.Controls.Add(this.cmbAllTimeUnit);
            this.panelCondition.Controls.Add(this.rbNodeAbove);
            this.panelCondition.Controls.Add(this.txtAllTime);
            this.panelCondition.Controls.Add(this.txtControlLevel);
            this.panelCondition.Controls.Add(this.txtClockMin);
            this.panelCondition.Controls.Add(this.txtControlNode);
            this.panelCondition.Controls.Add(this.txtClockHrs);
            this.panelCondition.Controls.Add(this.lbControlNode);
            this.panelCondition.Controls.Add(this.bntNodePicker);
            this.panelCondition.Controls.Add(this.lbControlLevel);
            this.panelCondition.Controls.Add(this.bntNodeIDBrower);
            this.panelCondition.Location = new System.Drawing.Point(77, 15);
            this.panelCondition.Name = "panelCondition";
            this.panelCondition.Size = new System.Drawing.Size(391, 118);
            this.panelCondition.TabIndex = 12;
            // 
            // rbNotBelow
            // 
            this.rbNotBelow.AutoSize = true;
            this.rbNotBelow.BindTableField = "ConditionNo";
            this.rbNotBelow.CheckValue = "0";
            this.rbNotBelow.DependentMuid = null;
            this.rbNotBelow.Location = new System.Drawing.Point(4, 7);
            this.rbNotBelow.Name = "rbNotBelow";
            this.rbNotBelow.Size = new System.Drawing.Size(83, 17);
            this.rbNotBelow.TabIndex = 13;
            this.rbNotBelow.Table = "mw_Control";
            this.rbNotBelow.TabStop = true;
            this.rbNotBelow.Text = "If not below";
            this.rbNotBelow.UseVisualStyleBackColor = true;
            this.rbNotBelow.CheckedChanged += new System.EventHandler(this.rbNotBelow_CheckedChanged);
            // 
            // lbSeperator
            // 
            this.lbSeperator.AutoSize = true;
            this.lbSeperator.Location = new System.Drawing.Point(147, 91);
            this.lbSeperator.Name = "lbSeperator";
            this.lbSeperator.Size = new System.Drawing.Size(11, 13);
            this.lbSeperator.TabIndex = 26;
            this.lbSeperator.Text = ":";
            // 
            // rbAlltime
            // 
            this.rbAlltime.AutoSize = true;
            this.rbAlltime.BindTableField = "ConditionNo";
            this.rbAlltime.CheckValue = "2";
            this.rbAlltime.DependentMuid = null;
            this.rbAlltime.Location = new System.Drawing.Point(4, 63);
            this.rbAlltime.Name = "rbAlltime";
            this.rbAlltime.Size = new System.Drawing.Size(59, 17);
            this.rbAlltime.TabIndex = 15;
            this.rbAlltime.Table = "mw_Control";
            this.rbAlltime.TabStop = true;
            this.rbAlltime.Text = "All time";
            this.rbAlltime.UseVisualStyleBackColor = true;
            this.rbAlltime.CheckedChanged += new System.EventHandler(this.rbAlltime_CheckedChanged);
            // 
            // cmbClockTimeUnit
            // 
            this.cmbClockTimeUnit.BindTableField = "ClockTimeUnitsNo";
            this.cmbClockTimeUnit.DependentMuid = null;
            this.cmbClockTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClockTimeUnit.FormattingEnabled = true;
            this.cmbClockTimeUnit.Location = new System.Drawing.Point(207, 91);
            this.cmbClockTimeUnit.Name = "cmbClockTimeUnit";
            this.cmbClockTimeUnit.Size = new System.Drawing.Size(64, 21);
            this.cmbClockTimeUnit.TabIndex = 28;
            this.cmbClockTimeUnit.Table = "mw_Control";
            // 
            // rbClockTime
            // 
            this.rbClockTime.AutoSize = true;
            this.rbClockTime.BindTableField = "ConditionNo";
            this.rbClockTime.CheckValue = "3";
            this.rbClockTime.DependentMuid = null;
            this.rbClockTime.Location = new System.Drawing.Point(4, 91);
            this.rbClockTime.Name = "rbClockTime";
            this.rbClockTime.Size = new System.Drawing.Size(82, 17);
            this.rbClockTime.TabIndex = 16;
            this.rbClockTime.Table = "mw_Control";
            this.rbClockTime.TabStop = true;
            this.rbClockTime.Text = "At clocktime";
            this.rbClockTime.UseVisualStyleBackColor = true;
            this.rbClockTime.CheckedChanged += new System.EventHandler(this.rbClockTime_CheckedChanged);
            // 
            // cmbAllTimeUnit
            // 
            this.cmbAllTimeUnit.BindTableField = "TimeUnitsNo";
            this.cmbAllTimeUnit.DependentMuid = null;
            this.cmbAllTimeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllTimeUnit.FormattingEnabled = true;
            this.cmbAllTimeUnit.Location = new System.Drawing.Point(207, 63);
            this.cmbAllTimeUnit.Name = "cmbAllTimeUnit";
            this.cmbAllTimeUnit.Size = new System.Drawing.Size(64, 21);
            this.cmbAllTimeUnit.TabIndex = 24;
            this.cmbAllTimeUnit.Table = "mw_Control";
            // 
            // rbNodeAbove
            // 
            this.rbNodeAbove.AutoSize = true;
            this.rbNodeAbove.BindTableField = "ConditionNo";
            this.rbNodeAbove.CheckValue = "1";
            this.rbNodeAbove.DependentMuid = null;
            this.rbNodeAbove.Location = new System.Drawing.Point(4, 35);
            this.rbNodeAbove.Name = "rbNodeAbove";
            this.rbNodeAbove.Size = new System.Drawing.Size(93, 17);
            this.rbNodeAbove.TabIndex = 14;
            this.rbNodeAbove.Table = "mw_Control";
            this.rbNodeAbove.TabStop = true;
            this.rbNodeAbove.Text = "If node above";
            this.rbNodeAbove.UseVisualStyleBackColor = true;
            this.rbNodeAbove.CheckedChanged += new System.EventHandler(this.rbNodeAbove_CheckedChanged);
            // 
            // txtAllTime
            // 
            this.txtAllTime.BindTableField = "TValue";
            this.txtAllTime.DependentMuid = null;
            this.txtAllTime.Location = new System.Drawing.Point(103, 63);
            this.txtAllTime.Name = "txtAllTime";
            this.txtAllTime.Size = new System.Drawing.Size(100, 21);
            this.txtAllTime.TabIndex = 23;
            this.txtAllTime.Table = "mw_Control";
            // 
            // txtControlLevel
            // 
            this.txtControlLevel.BindTableField = "CLevel";
            this.txtControlLevel.DependentMuid = null;
            this.txtControlLevel.Location = new System.Drawing.Point(279, 35);
            this.txtControlLevel.Name = "txtControlLevel";
            this.txtControlLevel.Size = new System.Drawing.Size(100, 21);
            this.txtControlLevel.TabIndex = 21;
            this.txtControlLevel.Table = "mw_Control";
            // 
            // txtClockMin
            // 
            this.txtClockMin.BindTableField = "ClockTimeMin";
            this.txtClockMin.DependentMuid = null;
            this.txtClockMin.Location = new System.Drawing.Point(161, 91);
            this.txtClockMin.Name = "txtClockMin";
            this.txtClockMin.Size = new System.Drawing.Size(42, 21);
            this.txtClockMin.TabIndex = 27;
            this.txtClockMin.Table = "mw_Control";
            // 
            // txtControlNode
            // 
            this.txtControlNode.BindTableField = "ControlJunctionID";
            this.txtControlNode.DependentMuid = null;
            this.txtControlNode.Location = new System.Drawing.Point(103, 35);
            this.txtControlNode.Name = "txtControlNode";
            this.txtControlNode.Size = new System.Drawing.Size(100, 21);
            this.txtControlNode.TabIndex = 18;
            this.txtControlNode.Table = "mw_Control";
            // 
            // txtClockHrs
            // 
            this.txtClockHrs.BindTableField = "ClockTimeHrs";
            this.txtClockHrs.DependentMuid = null;
            this.txtClockHrs.Location = new System.Drawing.Point(103, 91);
            this.txtClockHrs.Name = "txtClockHrs";
            this.txtClockHrs.Size = new System.Drawing.Size(42, 21);
            this.txtClockHrs.TabIndex = 25;
            this.txtClockHrs.Table = "mw_Control";
            // 
            // lbControlNode
            // 
            this.lbControlNode.AutoSize = true;
            this.lbControlNode.Location = new System.Drawing.Point(103, 7);
            this.lbControlNode.Name = "lbControlNode";
            this.lbControlNode.Size = new System.Drawing.Size(69, 13);
            this.lbControlNode.TabIndex = 17;
            this.lbControlNode.Text = "Control node";
            // 
            // bntNodePicker
            // 
            this.bntNodePicker.BindTableField = null;
            this.bntNodePicker.Image = global::LANNOLOR.Amelia.WDEditors.Properties.Resources.mapPick;
            this.bntNodePicker.Location = new System.Drawing.Point(235, 35);
            this.bntNodePicker.Name = "bntNodePicker";
            this.bntNodePicker.Size = new System.Drawing.Size(27, 23);
            this.bntNodePicker.TabIndex = 20;
            this.bntNodePicker.Table = null;
            this.bntNodePicker.UseVisualStyleBackColor = true;
            // 
            // lbControlLevel
            // 
            this.lbControlLevel.AutoSize = true;
            this.lbControlLevel.Location = new System.Drawing.Point(279, 7);
            this.lbControlLevel.Name = "lbControlLevel";
            this.lbControlLevel.Size = new System.Drawing.Size(67, 13);
            this.lbControlLevel.TabIndex = 19;
            this.lbControlLevel.Text = "Control level";
            // 
            // bntNodeIDBrower
            // 
            this.bntNodeIDBrower.BindTableField = null;
            this.bntNodeIDBrower.Location = new System.Drawing.Point(207, 35);
            this.bntNodeIDBrower.Name = "bntNodeIDBrower";
            this.bntNodeIDBrower.Size = new System.Drawing.Size(27, 23);
            this.bntNodeIDBrower.TabIndex = 19;
            this.bntNodeIDBrower.Table = null;
            this.bntNodeIDBrower.Text = "...";
            this.bntNodeIDBrower.UseVisualStyleBackColor = true;
            // 
            // pannelSetting
            // 
            this.pannelSetting.Controls.Add(this.rbClosed);
            this.pannelSetting.Controls.Add(this.rbOpen);
            this.pannelSetting.Location = new System.Drawing.Point(2, 16);
            this.pannelSetting.Name = "pannelSetting";
            this.pannelSetting.Size = new System.Drawing.Size(69, 87);
            this.pannelSetting.TabIndex = 9;
            // 
            // rbClosed
            // 
            this.rbClosed.AutoSize = true;
            this.rbClosed.BindTableField = "SettingNo";
            this.rbClosed.CheckValue = "0";
            this.rbClosed.DependentMuid = null;
            this.rbClosed.Location = new System.Drawing.Point(6, 7);
            this.rbClosed.Name = "rbClosed";
            this.rbClosed.Size = new System.Drawing.Size(57, 17);
            this.rbClosed.TabIndex = 10;
            this.rbClosed.Table = "mw_Control";
            this.rbClosed.TabStop = true;
            this.rbClosed.Text = "Closed";
            this.rbClosed.UseVisualStyleBackColor = true;
            // 
            // rbOpen
            // 
            this.rbOpen.AutoSize = true;
            this.rbOpen.BindTableField = "SettingNo";
            this.rbOpen.CheckValue = "1";
            this.rbOpen.DependentMuid = null;
            this.rbOpen.Location = new System.Drawing.Point(6, 39);
            this.rbOpen.Name = "rbOpen";
            this.rbOpen.Size = new System.Drawing.Size(51, 17);
            this.rbOpen.TabIndex = 11;
            this.rbOpen.Table = "mw_Control";
            this.rbOpen.TabStop = true;
            this.rbOpen.Text = "Open";
            this.rbOpen.UseVisualStyleBackColor = true;
            // 
            // txtDescription
            // 
            this.txtDescription.BindTableField = "Desription";
            this.txtDescription.DependentMuid = null;
            this.txtDescription.Location = new System.Drawing.Point(39, 86);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(290, 21);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.Table = "mw_Control";
            // 
            // txtControlId
            // 
            this.txtControlId.BindTableField = "MUID";
            this.txtControlId.DependentMuid = null;
            this.txtControlId.Location = new System.Drawing.Point(39, 42);
            this.txtControlId.Name = "txtControlId";
            this.txtControlId.Size = new System.Drawing.Size(100, 21);
            this.txtControlId.TabIndex = 5;
            this.txtControlId.Table = "mw_Control";
            // 
            // LbDescription
            // 
            this.LbDescription.AutoSize = true;
            this.LbDescription.Location = new System.Drawing.Point(39, 67);
            this.LbDescription.Name = "LbDescription";
            this.LbDescription.Size = new System.Drawing.Size(60, 13);
            this.LbDescription.TabIndex = 6;
            this.LbDescription.Text = "Description";
            // 
            // PipeSecondEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PipeSecondEditorView";
            this.Size = new System.Drawing.Size(700, 250);
            this.splitContainerTopBottom.Panel1.ResumeLayout(false);
            this.splitContainerTopBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTopBottom)).EndInit();
            this.splitContainerTopBottom.ResumeLayout(false);
            this.groupBoxID.ResumeLayout(false);
            this.groupBoxID.PerformLayout();
            this.splitContainerInput.Panel1.ResumeLayout(false);
            this.splitContainerInput.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInput)).EndInit();
            this.splitContainerInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
            this.splitContainerLeftRight.ResumeLayout(false);
            this.gbSetting.ResumeLayout(false);
            this.panelCondition.ResumeLayout(false);
            this.panelCondition.PerformLayout();
            this.pannelSetting.ResumeLayout(false);
            this.pannelSetting.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Label lbControlID;
        private System.Windows.Forms.GroupBox gbSetting;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtClockMin;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtClockHrs;
        /// <summary>
        /// The picker and the browser have no bound table or column of their own. InitControls ties
        /// both to txtControlNode, so a chosen node lands in the ControlJunctionID column.
        /// </summary>
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker bntNodePicker;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser bntNodeIDBrower;
        private System.Windows.Forms.Label lbControlLevel;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtControlLevel;
        private System.Windows.Forms.Label lbControlNode;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbClockTime;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtControlNode;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbAlltime;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbNodeAbove;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbNotBelow;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbClosed;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorRadioButton rbOpen;
        private System.Windows.Forms.Label LbDescription;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDescription;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtControlId;
        private System.Windows.Forms.Label lbSeperator;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbClockTimeUnit;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox cmbAllTimeUnit;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtAllTime;
        private System.Windows.Forms.Panel pannelSetting;
        private System.Windows.Forms.Panel panelCondition;
        #endregion
    }
}
