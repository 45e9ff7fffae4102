/*
 * Designer-built editor view that adds three tabs to the inherited tab control: Pattern with
 * labelled fields, Normal day with two grids side by side, and Special days with a grid and insert
 * and delete buttons. The designer sets each control's Table to null, so none is bound to a table
 * here.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;

namespace LANNOLOR.Amelia.WDEditors.Views.PatternEditor
{
    //View of pattern master editor
    internal class PatternMasterEditorView : TabedDescriptionEditorBase
    {
        private PatternEditorViewPresenter _presenter;
        private IContainer components;
        private DevExpress.XtraTab.XtraTabPage tabPagePattern;
        private EditorTextBox txtDurationTime;
        private Label lbDurationTime;
        private DevExpress.XtraTab.XtraTabPage tabPageNormalDay;
        private DevExpress.XtraTab.XtraTabPage tabPageSpecDays;
        private EditorTextBox txtDescription;
        private Label lbDescription;
        private EditorTextBox txtCategory;
        private Label lbCategory;
        private EditorComboBox cmbType;
        private Label lbType;
        /// <summary>
        /// Input placed under the "Start hour" label on the Pattern tab.
        /// </summary>
        private EditorTextBox editorTextBox3;
        private Label lbStartHour;
        private EditorCheckBox ckDateTime;
        private EditorTextBox txtTimeStep;
        private Label lbTimeStep;
        /// <summary>
        /// Right-hand grid of the Normal day tab; like the other two grids, it filters combos on
        /// TypeNo and has sub-grid insert, delete, move and sort turned off.
        /// </summary>
        private EditorDbGrid dbGridMonth;
        private EditorDbGrid dbGridDay;
        private EditorButton btnDeleteSpecDay;
        private EditorButton btnInsertSpecDay;
        /// <summary>
        /// Grid of the Special days tab, laid out beside btnInsertSpecDay and btnDeleteSpecDay.
        /// </summary>
        private EditorDbGrid editorDbGrid1;

        public PatternEditorViewPresenter Presenter
        {
            set { _presenter = value; }
        }

        public PatternMasterEditorView()
        {
            InitializeComponent();
        }
       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPagePattern = new DevExpress.XtraTab.XtraTabPage();
            this.txtDescription = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.txtCategory = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbCategory = new System.Windows.Forms.Label();
            this.cmbType = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorComboBox();
            this.lbType = new System.Windows.Forms.Label();
            this.editorTextBox3 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbStartHour = new System.Windows.Forms.Label();
            this.ckDateTime = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorCheckBox();
            this.txtTimeStep = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbTimeStep = new System.Windows.Forms.Label();
            this.txtDurationTime = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDurationTime = new System.Windows.Forms.Label();
            this.tabPageNormalDay = new DevExpress.XtraTab.XtraTabPage();
            this.dbGridMonth = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorDbGrid();
            this.dbGridDay = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorDbGrid();
            this.tabPageSpecDays = new DevExpress.XtraTab.XtraTabPage();
            this.btnDeleteSpecDay = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton();
            this.btnInsertSpecDay = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButton();
            this.editorDbGrid1 = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorDbGrid();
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
            this.tabPagePattern.SuspendLayout();
            this.tabPageNormalDay.SuspendLayout();
            this.tabPageSpecDays.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabControl.Appearance.Options.UseBackColor = true;
            this.tabControl.SelectedTabPage = this.tabPageDescription;
            this.tabControl.Size = new System.Drawing.Size(500, 247);
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPagePattern,
            this.tabPageNormalDay,
            this.tabPageSpecDays});
            this.tabControl.Controls.SetChildIndex(this.tabPageSpecDays, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageNormalDay, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPagePattern, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageDescription, 0);
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(254, 15);
            // 
            // btnAddPicture
            // 
            this.btnAddPicture.Location = new System.Drawing.Point(368, 42);
            // 
            // tabPageDescription
            // 
            this.tabPageDescription.Size = new System.Drawing.Size(494, 219);
            // 
            // splitContainerTopBottom.Panel1
            // 
            this.splitContainerTopBottom.Panel1.AutoScrollMinSize = new System.Drawing.Size(500, 300);
            this.splitContainerTopBottom.Size = new System.Drawing.Size(500, 600);
            this.splitContainerTopBottom.SplitterDistance = 368;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.Size = new System.Drawing.Size(500, 228);
            // 
            // groupBoxID
            // 
            this.groupBoxID.Location = new System.Drawing.Point(12, 11);
            this.groupBoxID.Size = new System.Drawing.Size(354, 90);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(381, 30);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(381, 64);
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Size = new System.Drawing.Size(500, 368);
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Size = new System.Drawing.Size(500, 600);
            // 
            // tabPagePattern
            // 
            this.tabPagePattern.Controls.Add(this.txtDescription);
            this.tabPagePattern.Controls.Add(this.lbDescription);
            this.tabPagePattern.Controls.Add(this.txtCategory);
            this.tabPagePattern.Controls.Add(this.lbCategory);
            this.tabPagePattern.Controls.Add(this.cmbType);
            this.tabPagePattern.Controls.Add(this.lbType);
            this.tabPagePattern.Controls.Add(this.editorTextBox3);
            this.tabPagePattern.Controls.Add(this.lbStartHour);
            this.tabPagePattern.Controls.Add(this.ckDateTime);
            this.tabPagePattern.Controls.Add(this.txtTimeStep);
            this.tabPagePattern.Controls.Add(this.lbTimeStep);
            this.tabPagePattern.Controls.Add(this.txtDurationTime);
            this.tabPagePattern.Controls.Add(this.lbDurationTime);
            this.tabPagePattern.Name = "tabPagePattern";
            this.tabPagePattern.Size = new System.Drawing.Size(494, 219);
            this.tabPagePattern.Text = "Pattern";
            // 
            // txtDescription
            // 
            this.txtDescription.BindTableField = null;
            this.txtDescription.DependentMuid = null;
            this.txtDescription.Location = new System.Drawing.Point(78, 197);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(121, 21);
            this.txtDescription.TabIndex = 12;
            this.txtDescription.Table = null;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(78, 177);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(60, 13);
            this.lbDescription.TabIndex = 11;
            this.lbDescription.Text = "Description";
            // 
            // txtCategory
            // 
            this.txtCategory.BindTableField = null;
            this.txtCategory.DependentMuid = null;
            this.txtCategory.Location = new System.Drawing.Point(237, 149);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(121, 21);
            this.txtCategory.TabIndex = 10;
            this.txtCategory.Table = null;
            // 
            // lbCategory
            // 
            this.lbCategory.AutoSize = true;
            this.lbCategory.Location = new System.Drawing.Point(237, 129);
            this.lbCategory.Name = "lbCategory";
            this.lbCategory.Size = new System.Drawing.Size(52, 13);
            this.lbCategory.TabIndex = 9;
            this.lbCategory.Text = "Category";
            // 
            // cmbType
            // 
            this.cmbType.BindTableField = null;
            this.cmbType.DependentMuid = null;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(78, 149);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(121, 21);
            this.cmbType.TabIndex = 8;
            this.cmbType.Table = null;
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(78, 129);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(31, 13);
            this.lbType.TabIndex = 7;
            this.lbType.Text = "Type";
            // 
            // editorTextBox3
            // 
            this.editorTextBox3.BindTableField = null;
            this.editorTextBox3.DependentMuid = null;
            this.editorTextBox3.Location = new System.Drawing.Point(78, 101);
            this.editorTextBox3.Name = "editorTextBox3";
            this.editorTextBox3.Size = new System.Drawing.Size(121, 21);
            this.editorTextBox3.TabIndex = 6;
            this.editorTextBox3.Table = null;
            // 
            // lbStartHour
            // 
            this.lbStartHour.AutoSize = true;
            this.lbStartHour.Location = new System.Drawing.Point(78, 81);
            this.lbStartHour.Name = "lbStartHour";
            this.lbStartHour.Size = new System.Drawing.Size(56, 13);
            this.lbStartHour.TabIndex = 5;
            this.lbStartHour.Text = "Start hour";
            // 
            // ckDateTime
            // 
            this.ckDateTime.AutoSize = true;
            this.ckDateTime.BindTableField = null;
            this.ckDateTime.CheckValue = null;
            this.ckDateTime.CtrlBindToCheck = false;
            this.ckDateTime.DependentMuid = null;
            this.ckDateTime.Location = new System.Drawing.Point(78, 57);
            this.ckDateTime.Name = "ckDateTime";
            this.ckDateTime.Size = new System.Drawing.Size(116, 17);
            this.ckDateTime.TabIndex = 4;
            this.ckDateTime.Table = null;
            this.ckDateTime.Text = "Use Data and Time";
            this.ckDateTime.UnCheckValue = null;
            this.ckDateTime.UseVisualStyleBackColor = true;
            this.ckDateTime.ValueCtrl = null;
            // 
            // txtTimeStep
            // 
            this.txtTimeStep.BindTableField = null;
            this.txtTimeStep.DependentMuid = null;
            this.txtTimeStep.Location = new System.Drawing.Point(237, 29);
            this.txtTimeStep.Name = "txtTimeStep";
            this.txtTimeStep.Size = new System.Drawing.Size(121, 21);
            this.txtTimeStep.TabIndex = 3;
            this.txtTimeStep.Table = null;
            // 
            // lbTimeStep
            // 
            this.lbTimeStep.AutoSize = true;
            this.lbTimeStep.Location = new System.Drawing.Point(237, 9);
            this.lbTimeStep.Name = "lbTimeStep";
            this.lbTimeStep.Size = new System.Drawing.Size(53, 13);
            this.lbTimeStep.TabIndex = 2;
            this.lbTimeStep.Text = "Time step";
            // 
            // txtDurationTime
            // 
            this.txtDurationTime.BindTableField = null;
            this.txtDurationTime.DependentMuid = null;
            this.txtDurationTime.Location = new System.Drawing.Point(78, 29);
            this.txtDurationTime.Name = "txtDurationTime";
            this.txtDurationTime.Size = new System.Drawing.Size(121, 21);
            this.txtDurationTime.TabIndex = 1;
            this.txtDurationTime.Table = null;
            // 
            // lbDurationTime
            // 
            this.lbDurationTime.AutoSize = true;
            this.lbDurationTime.Location = new System.Drawing.Point(78, 9);
            this.lbDurationTime.Name = "lbDurationTime";
            this.lbDurationTime.Size = new System.Drawing.Size(71, 13);
            this.lbDurationTime.TabIndex = 0;
            this.lbDurationTime.Text = "Duration time";
            // 
            // tabPageNormalDay
            // 
            this.tabPageNormalDay.Controls.Add(this.dbGridMonth);
            this.tabPageNormalDay.Controls.Add(this.dbGridDay);
            this.tabPageNormalDay.Name = "tabPageNormalDay";
            this.tabPageNormalDay.Size = new System.Drawing.Size(494, 219);
            this.tabPageNormalDay.Text = "Normal day";
            // 
            // dbGridMonth
            // 
            this.dbGridMonth.ComboFilterField = "TypeNo";
            this.dbGridMonth.DataProvider = null;
            this.dbGridMonth.EnableGridSearch = true;
            this.dbGridMonth.EnableSelectionFilter = true;
            this.dbGridMonth.EnableSubGridInsertAndDelete = false;
            this.dbGridMonth.EnableSubGridMoveAndSort = false;
            this.dbGridMonth.EnableTypeFilter = true;
            this.dbGridMonth.EnableValidationFilter = true;
            this.dbGridMonth.IsDBSync = false;
            this.dbGridMonth.Location = new System.Drawing.Point(368, 20);
            this.dbGridMonth.Name = "dbGridMonth";
            this.dbGridMonth.Size = new System.Drawing.Size(286, 186);
            this.dbGridMonth.TabIndex = 1;
            this.dbGridMonth.WorkItem = null;
            // 
            // dbGridDay
            // 
            this.dbGridDay.ComboFilterField = "TypeNo";
            this.dbGridDay.DataProvider = null;
            this.dbGridDay.EnableGridSearch = true;
            this.dbGridDay.EnableSelectionFilter = true;
            this.dbGridDay.EnableSubGridInsertAndDelete = false;
            this.dbGridDay.EnableSubGridMoveAndSort = false;
            this.dbGridDay.EnableTypeFilter = true;
            this.dbGridDay.EnableValidationFilter = true;
            this.dbGridDay.IsDBSync = false;
            this.dbGridDay.Location = new System.Drawing.Point(37, 20);
            this.dbGridDay.Name = "dbGridDay";
            this.dbGridDay.Size = new System.Drawing.Size(286, 186);
            this.dbGridDay.TabIndex = 0;
            this.dbGridDay.WorkItem = null;
            // 
            // tabPageSpecDays
            // 
            this.tabPageSpecDays.Controls.Add(this.btnDeleteSpecDay);
            this.tabPageSpecDays.Controls.Add(this.btnInsertSpecDay);
            this.tabPageSpecDays.Controls.Add(this.editorDbGrid1);
            this.tabPageSpecDays.Name = "tabPageSpecDays";
            this.tabPageSpecDays.Size = new System.Drawing.Size(494, 219);
            this.tabPageSpecDays.Text = "Special days";
            // 
            // btnDeleteSpecDay
            // 
            this.btnDeleteSpecDay.BindTableField = null;
            this.btnDeleteSpecDay.Location = new System.Drawing.Point(520, 65);
            this.btnDeleteSpecDay.Name = "btnDeleteSpecDay";
            this.btnDeleteSpecDay.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteSpecDay.TabIndex = 3;
            this.btnDeleteSpecDay.Table = null;
            this.btnDeleteSpecDay.Text = "Delete";
            this.btnDeleteSpecDay.UseVisualStyleBackColor = true;
            // 
            // btnInsertSpecDay
            // 
            this.btnInsertSpecDay.BindTableField = null;
            this.btnInsertSpecDay.Location = new System.Drawing.Point(520, 36);
            this.btnInsertSpecDay.Name = "btnInsertSpecDay";
            this.btnInsertSpecDay.Size = new System.Drawing.Size(75, 23);
            this.btnInsertSpecDay.TabIndex = 2;
            this.btnInsertSpecDay.Table = null;
            this.btnInsertSpecDay.Text = "Insert";
            this.btnInsertSpecDay.UseVisualStyleBackColor = true;
            // 
            // editorDbGrid1
            // 
            this.editorDbGrid1.ComboFilterField = "TypeNo";
            this.editorDbGrid1.DataProvider = null;
            this.editorDbGrid1.EnableGridSearch = true;
            this.editorDbGrid1.EnableSelectionFilter = true;
            this.editorDbGrid1.EnableSubGridInsertAndDelete = false;
            this.editorDbGrid1.EnableSubGridMoveAndSort = false;
            this.editorDbGrid1.EnableTypeFilter = true;
            this.editorDbGrid1.EnableValidationFilter = true;
            this.editorDbGrid1.IsDBSync = false;
            this.editorDbGrid1.Location = new System.Drawing.Point(49, 21);
            this.editorDbGrid1.Name = "editorDbGrid1";
            this.editorDbGrid1.Size = new System.Drawing.Size(430, 186);
            this.editorDbGrid1.TabIndex = 1;
            this.editorDbGrid1.WorkItem = null;
            // 
            // PatternMasterEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PatternMasterEditorView";
            this.Size = new System.Drawing.Size(500, 600);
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
            this.tabPagePattern.ResumeLayout(false);
            this.tabPagePattern.PerformLayout();
            this.tabPageNormalDay.ResumeLayout(false);
            this.tabPageSpecDays.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
