namespace LANNOLOR.Amelia.WDEditors.JunctionEditor
{
    partial class JunctionSecondEditorView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbDemand = new System.Windows.Forms.Label();
            this.lbDemandID = new System.Windows.Forms.Label();
            this.txtDemandID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.txtDemand = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbCategory = new System.Windows.Forms.Label();
            this.txtCategory = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbDescription = new System.Windows.Forms.Label();
            this.txtDescription = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbType = new System.Windows.Forms.Label();
            this.txtType = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.lbPattern = new System.Windows.Forms.Label();
            this.txtPattern = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.btnPatternBrower = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.bntJunctionPicker = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker();
            this.btnJunctionBrower = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser();
            this.txtJunctionID = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox();
            this.labelMoveDemand = new System.Windows.Forms.Label();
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
            this.SuspendLayout();
            // 
            // splitContainerTopBottom
            // 
            this.splitContainerTopBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerTopBottom.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // splitContainerTopBottom.Panel1
            // 
            this.splitContainerTopBottom.Panel1.AutoScrollMinSize = new System.Drawing.Size(379, 150);
            this.splitContainerTopBottom.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainerTopBottom.Panel2
            // 
            this.splitContainerTopBottom.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerTopBottom.Size = new System.Drawing.Size(600, 262);
            this.splitContainerTopBottom.SplitterDistance = 505;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.EnableGridSearch = false;
            this.EditorDbGrid.EnableSelectionFilter = false;
            this.EditorDbGrid.EnableTypeFilter = false;
            this.EditorDbGrid.Size = new System.Drawing.Size(91, 262);
            this.EditorDbGrid.TabIndex = 20;
            // 
            // groupBoxID
            // 
            this.groupBoxID.Location = new System.Drawing.Point(463, 219);
            this.groupBoxID.Size = new System.Drawing.Size(249, 53);
            this.groupBoxID.Visible = false;
            // 
            // labelID
            // 
            this.labelID.Location = new System.Drawing.Point(20, 12);
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(20, 30);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(339, 4);
            this.btnInsert.Size = new System.Drawing.Size(61, 23);
            this.btnInsert.TabIndex = 1;
            this.btnInsert.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(409, 4);
            this.btnDelete.Size = new System.Drawing.Size(61, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Visible = false;
            // 
            // splitContainerInput.Panel1
            // 
            this.splitContainerInput.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainerInput.Panel1.Controls.Add(this.labelMoveDemand);
            this.splitContainerInput.Panel1.Controls.Add(this.txtJunctionID);
            this.splitContainerInput.Panel1.Controls.Add(this.bntJunctionPicker);
            this.splitContainerInput.Panel1.Controls.Add(this.btnJunctionBrower);
            this.splitContainerInput.Panel1.Controls.Add(this.btnPatternBrower);
            this.splitContainerInput.Panel1.Controls.Add(this.txtPattern);
            this.splitContainerInput.Panel1.Controls.Add(this.lbPattern);
            this.splitContainerInput.Panel1.Controls.Add(this.lbType);
            this.splitContainerInput.Panel1.Controls.Add(this.txtType);
            this.splitContainerInput.Panel1.Controls.Add(this.lbDescription);
            this.splitContainerInput.Panel1.Controls.Add(this.txtDescription);
            this.splitContainerInput.Panel1.Controls.Add(this.lbCategory);
            this.splitContainerInput.Panel1.Controls.Add(this.txtCategory);
            this.splitContainerInput.Panel1.Controls.Add(this.lbDemand);
            this.splitContainerInput.Panel1.Controls.Add(this.lbDemandID);
            this.splitContainerInput.Panel1.Controls.Add(this.txtDemandID);
            this.splitContainerInput.Panel1.Controls.Add(this.txtDemand);
            this.splitContainerInput.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerInput.Panel2Collapsed = true;
            this.splitContainerInput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainerInput.Size = new System.Drawing.Size(505, 262);
            this.splitContainerInput.SplitterDistance = 25;
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Appearance.Options.UseBackColor = true;
            this.splitContainerLeftRight.Horizontal = false;
            this.splitContainerLeftRight.Size = new System.Drawing.Size(600, 262);
            this.splitContainerLeftRight.SplitterPosition = 185;
            // 
            // lbDemand
            // 
            this.lbDemand.AutoSize = true;
            this.lbDemand.Location = new System.Drawing.Point(39, 78);
            this.lbDemand.Name = "lbDemand";
            this.lbDemand.Size = new System.Drawing.Size(46, 13);
            this.lbDemand.TabIndex = 9;
            this.lbDemand.Text = "Demand";
            // 
            // lbDemandID
            // 
            this.lbDemandID.AutoSize = true;
            this.lbDemandID.Location = new System.Drawing.Point(39, 25);
            this.lbDemandID.Name = "lbDemandID";
            this.lbDemandID.Size = new System.Drawing.Size(60, 13);
            this.lbDemandID.TabIndex = 3;
            this.lbDemandID.Text = "Demand ID";
            // 
            // txtDemandID
            // 
            this.txtDemandID.BindTableField = "MUID";
            this.txtDemandID.DependentMuid = null;
            this.txtDemandID.Location = new System.Drawing.Point(39, 44);
            this.txtDemandID.Name = "txtDemandID";
            this.txtDemandID.Size = new System.Drawing.Size(151, 21);
            this.txtDemandID.TabIndex = 4;
            this.txtDemandID.Table = "mw_MDemand";
            this.txtDemandID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDemand
            // 
            this.txtDemand.BindTableField = "Demand";
            this.txtDemand.DependentMuid = null;
            this.txtDemand.Location = new System.Drawing.Point(39, 97);
            this.txtDemand.Name = "txtDemand";
            this.txtDemand.Size = new System.Drawing.Size(151, 21);
            this.txtDemand.TabIndex = 10;
            this.txtDemand.Table = "mw_MDemand";
            this.txtDemand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbCategory
            // 
            this.lbCategory.AutoSize = true;
            this.lbCategory.Location = new System.Drawing.Point(39, 130);
            this.lbCategory.Name = "lbCategory";
            this.lbCategory.Size = new System.Drawing.Size(52, 13);
            this.lbCategory.TabIndex = 13;
            this.lbCategory.Text = "Category";
            // 
            // txtCategory
            // 
            this.txtCategory.BindTableField = "Category";
            this.txtCategory.DependentMuid = null;
            this.txtCategory.Location = new System.Drawing.Point(39, 150);
            this.txtCategory.Name = "txtCategory";
            this.txtCategory.Size = new System.Drawing.Size(151, 21);
            this.txtCategory.TabIndex = 14;
            this.txtCategory.Table = "mw_MDemand";
            this.txtCategory.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(233, 130);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(60, 13);
            this.lbDescription.TabIndex = 15;
            this.lbDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.BindTableField = "Description";
            this.txtDescription.DependentMuid = null;
            this.txtDescription.Location = new System.Drawing.Point(236, 150);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(151, 21);
            this.txtDescription.TabIndex = 16;
            this.txtDescription.Table = "mw_MDemand";
            this.txtDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(233, 78);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(31, 13);
            this.lbType.TabIndex = 11;
            this.lbType.Text = "Type";
            // 
            // txtType
            // 
            this.txtType.BindTableField = "GenerateTypeNo";
            this.txtType.DependentMuid = null;
            this.txtType.Location = new System.Drawing.Point(236, 97);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(151, 21);
            this.txtType.TabIndex = 12;
            this.txtType.Table = "mw_MDemand";
            this.txtType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPattern
            // 
            this.lbPattern.AutoSize = true;
            this.lbPattern.Location = new System.Drawing.Point(233, 25);
            this.lbPattern.Name = "lbPattern";
            this.lbPattern.Size = new System.Drawing.Size(43, 13);
            this.lbPattern.TabIndex = 5;
            this.lbPattern.Text = "Pattern";
            // 
            // txtPattern
            // 
            this.txtPattern.BindTableField = "PatternID";
            this.txtPattern.DependentMuid = null;
            this.txtPattern.Location = new System.Drawing.Point(236, 44);
            this.txtPattern.Name = "txtPattern";
            this.txtPattern.Size = new System.Drawing.Size(151, 21);
            this.txtPattern.TabIndex = 6;
            this.txtPattern.Table = "mw_MDemand";
            this.txtPattern.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPatternBrower
            // 
            this.btnPatternBrower.BindTableField = null;
            this.btnPatternBrower.Location = new System.Drawing.Point(391, 43);
            this.btnPatternBrower.Name = "btnPatternBrower";
            this.btnPatternBrower.Size = new System.Drawing.Size(30, 23);
            this.btnPatternBrower.TabIndex = 7;
            this.btnPatternBrower.Table = null;
            this.btnPatternBrower.Text = "...";
            this.btnPatternBrower.UseVisualStyleBackColor = true;
            // 
            // bntJunctionPicker
            // 
            this.bntJunctionPicker.BindTableField = null;
            this.bntJunctionPicker.Image = global::LANNOLOR.Amelia.WDEditors.Properties.Resources.mapPick;
            this.bntJunctionPicker.Location = new System.Drawing.Point(39, 214);
            this.bntJunctionPicker.Name = "bntJunctionPicker";
            this.bntJunctionPicker.Size = new System.Drawing.Size(33, 23);
            this.bntJunctionPicker.TabIndex = 18;
            this.bntJunctionPicker.Table = "mw_Junction";
            this.bntJunctionPicker.UseVisualStyleBackColor = true;
            // 
            // btnJunctionBrower
            // 
            this.btnJunctionBrower.BindTableField = null;
            this.btnJunctionBrower.Location = new System.Drawing.Point(78, 214);
            this.btnJunctionBrower.Name = "btnJunctionBrower";
            this.btnJunctionBrower.Size = new System.Drawing.Size(32, 23);
            this.btnJunctionBrower.TabIndex = 19;
            this.btnJunctionBrower.Table = "mw_Junction";
            this.btnJunctionBrower.Text = "...";
            this.btnJunctionBrower.UseVisualStyleBackColor = true;
            // 
            // txtJunctionID
            // 
            this.txtJunctionID.BindTableField = "JunctionID";
            this.txtJunctionID.DependentMuid = null;
            this.txtJunctionID.Location = new System.Drawing.Point(253, 235);
            this.txtJunctionID.Name = "txtJunctionID";
            this.txtJunctionID.Size = new System.Drawing.Size(120, 21);
            this.txtJunctionID.TabIndex = 33;
            this.txtJunctionID.Table = "mw_MDemand";
            this.txtJunctionID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJunctionID.Visible = false;
            // 
            // labelMoveDemand
            // 
            this.labelMoveDemand.AutoSize = true;
            this.labelMoveDemand.Location = new System.Drawing.Point(39, 191);
            this.labelMoveDemand.Name = "labelMoveDemand";
            this.labelMoveDemand.Size = new System.Drawing.Size(129, 13);
            this.labelMoveDemand.TabIndex = 17;
            this.labelMoveDemand.Text = "Move current demand to:";
            // 
            // JunctionSecondEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "JunctionSecondEditorView";
            this.Size = new System.Drawing.Size(600, 262);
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
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbPattern;
        private System.Windows.Forms.Label lbType;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtType;
        private System.Windows.Forms.Label lbDescription;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDescription;
        private System.Windows.Forms.Label lbCategory;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtCategory;
        private System.Windows.Forms.Label lbDemand;
        private System.Windows.Forms.Label lbDemandID;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDemandID;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtDemand;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtPattern;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser btnPatternBrower;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonFeaturePicker bntJunctionPicker;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorButtonIDsBrowser btnJunctionBrower;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorTextBox txtJunctionID;
        private System.Windows.Forms.Label labelMoveDemand;
    }
}
