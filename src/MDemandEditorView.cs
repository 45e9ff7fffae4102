/*
 * Edits rows of the mw_MDemand table through designer-built text boxes bound to its fields inside
 * the inherited group box. When the view loads with a data provider and is not yet marked loaded,
 * InitControls sets up the junction and pattern lookup buttons. The presenter is injected through
 * the Presenter setter, which hands this view back to it. The presenter then supplies the smart
 * part info and is disposed with the view. It must be set before OnLoad, since InitControls and
 * GetSmartPartInfo both dereference it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.EditorControls;
using LANNOLOR.Amelia.DbEditorCommon.Interface;
using LANNOLOR.Amelia.Infrastructure.Interface;

namespace LANNOLOR.Amelia.WDEditors
{
    [SmartPart]
    public class MDemandEditorView : NotifyingEditorBase, IMDemandEditorView {
        private MDemandEditorViewPresenter _presenter;
        private System.ComponentModel.IContainer components;

        public MDemandEditorView() {
            InitializeComponent();
        }

        protected override void OnLoad(System.EventArgs e) {
            // InitControls indexes DataProvider.MuTables, so it is skipped while there is no
            // provider; the Loaded check keeps it from running again on later loads.
            if (DataProvider != null && !this.Loaded) {
                InitControls();
            }
            base.OnLoad(e);
        }

        private void InitControls() {
            SetGridToUIControls(groupBoxID, null);
            // The browse button and the map picker for the junction box share this one-table
            // array; the picker also takes this view and the presenter's WorkItem.
            IMUTable[] tablesWithJunction = new IMUTable[] { DataProvider.MuTables["mw_Junction"] };
            btnJunctionIDsBrowser.Setup(txtJunctionId, tablesWithJunction);            
            btnJunctionPicker.Initialize(this, _presenter.WorkItem, txtJunctionId, tablesWithJunction);

            // The pattern box gets only a browse button, limited to its own one-table array.
            IMUTable[] tablesWithDemandPattern = new IMUTable[] { DataProvider.MuTables["ms_DPPattern"] };
            btnPatternIdsBrower.Setup(txtDemandPattern, tablesWithDemandPattern);  
        }

        /// <summary>
        /// Delegates to the presenter, which fills the title and description from its table.
        /// </summary>
        public override ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType) {
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // When called from a finalizer (disposing false), managed objects are left alone and
            // only the base cleanup runs.
            if (disposing) {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.txtJunctionId = new EditorTextBox();
            this.btnJunctionIDsBrowser = new EditorButtonIDsBrowser();
            this.btnJunctionPicker = new EditorButtonFeaturePicker();
            this.lbJunctionId = new System.Windows.Forms.Label();
            this.lbDescription = new System.Windows.Forms.Label();
            this.txtDescription = new EditorTextBox();
            this.lbDemand = new System.Windows.Forms.Label();
            this.txtDemand = new EditorTextBox();
            this.lbDemandCategory = new System.Windows.Forms.Label();
            this.txtDemandCategory = new EditorTextBox();
            this.lbGenMethod = new System.Windows.Forms.Label();
            this.txtGenMethod = new EditorTextBox();
            this.lbDemandPattern = new System.Windows.Forms.Label();
            this.btnPatternIdsBrower = new EditorButtonIDsBrowser();
            this.txtDemandPattern = new EditorTextBox();
            this.lbDemCoeff = new System.Windows.Forms.Label();
            this.txtDemandCoeff = new EditorTextBox();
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
            // 
            // splitContainerTopBottom.Panel1
            // 
            this.splitContainerTopBottom.Panel1.AutoScrollMinSize = new System.Drawing.Size(650, 200);
            this.splitContainerTopBottom.SplitterDistance = 213;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.Size = new System.Drawing.Size(656, 355);
            // 
            // groupBoxID
            // 
            this.groupBoxID.Controls.Add(this.lbDemCoeff);
            this.groupBoxID.Controls.Add(this.txtDemandCoeff);
            this.groupBoxID.Controls.Add(this.lbGenMethod);
            this.groupBoxID.Controls.Add(this.lbDemandPattern);
            this.groupBoxID.Controls.Add(this.btnPatternIdsBrower);
            this.groupBoxID.Controls.Add(this.txtGenMethod);
            this.groupBoxID.Controls.Add(this.txtDemandPattern);
            this.groupBoxID.Controls.Add(this.lbDemandCategory);
            this.groupBoxID.Controls.Add(this.txtDemandCategory);
            this.groupBoxID.Controls.Add(this.lbDemand);
            this.groupBoxID.Controls.Add(this.txtDemand);
            this.groupBoxID.Controls.Add(this.lbDescription);
            this.groupBoxID.Controls.Add(this.txtDescription);
            this.groupBoxID.Controls.Add(this.lbJunctionId);
            this.groupBoxID.Controls.Add(this.btnJunctionPicker);
            this.groupBoxID.Controls.Add(this.btnJunctionIDsBrowser);
            this.groupBoxID.Controls.Add(this.txtJunctionId);
            this.groupBoxID.Location = new System.Drawing.Point(13, 5);
            this.groupBoxID.Size = new System.Drawing.Size(433, 200);
            this.groupBoxID.Text = "";
            this.groupBoxID.Controls.SetChildIndex(this.txtJunctionId, 0);
            this.groupBoxID.Controls.SetChildIndex(this.btnJunctionIDsBrowser, 0);
            this.groupBoxID.Controls.SetChildIndex(this.btnJunctionPicker, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbJunctionId, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtDescription, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbDescription, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtDemand, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbDemand, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtDemandCategory, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbDemandCategory, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtDemandPattern, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtGenMethod, 0);
            this.groupBoxID.Controls.SetChildIndex(this.btnPatternIdsBrower, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbDemandPattern, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbGenMethod, 0);
            this.groupBoxID.Controls.SetChildIndex(this.txtDemandCoeff, 0);
            this.groupBoxID.Controls.SetChildIndex(this.lbDemCoeff, 0);
            this.groupBoxID.Controls.SetChildIndex(this.textBoxID, 0);
            this.groupBoxID.Controls.SetChildIndex(this.labelID, 0);
            // 
            // labelID
            // 
            this.labelID.Location = new System.Drawing.Point(13, 199);
            this.labelID.Visible = false;
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(13, 205);
            this.textBoxID.Visible = false;
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(452, 29);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(452, 63);
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Dock = DockStyle.None;
            this.splitContainerInput.Panel2Collapsed = true;
            this.splitContainerInput.Size = new System.Drawing.Size(656, 212);
            // 
            // txtJunctionId
            // 
            this.txtJunctionId.BindTableField = "JunctionID";
            this.txtJunctionId.DependentMuid = null;
            this.txtJunctionId.Location = new System.Drawing.Point(13, 35);
            this.txtJunctionId.Name = "txtJunctionId";
            this.txtJunctionId.Size = new System.Drawing.Size(124, 21);
            this.txtJunctionId.TabIndex = 7;
            this.txtJunctionId.Table = "mw_MDemand";
            // 
            // btnJunctionIDsBrowser
            // 
            this.btnJunctionIDsBrowser.BindTableField = null;
            this.btnJunctionIDsBrowser.Location = new System.Drawing.Point(142, 34);
            this.btnJunctionIDsBrowser.Name = "btnJunctionIDsBrowser";
            this.btnJunctionIDsBrowser.Size = new System.Drawing.Size(32, 23);
            this.btnJunctionIDsBrowser.TabIndex = 8;
            this.btnJunctionIDsBrowser.Table = null;
            this.btnJunctionIDsBrowser.Text = "...";
            this.btnJunctionIDsBrowser.UseVisualStyleBackColor = true;
            // 
            // btnJunctionPicker
            // 
            this.btnJunctionPicker.BindTableField = null;
            this.btnJunctionPicker.Image = global::LANNOLOR.Amelia.WDEditors.Properties.Resources.mapPick;
            this.btnJunctionPicker.Location = new System.Drawing.Point(178, 34);
            this.btnJunctionPicker.Name = "btnJunctionPicker";
            this.btnJunctionPicker.Size = new System.Drawing.Size(32, 23);
            this.btnJunctionPicker.TabIndex = 9;
            this.btnJunctionPicker.Table = null;
            this.btnJunctionPicker.UseVisualStyleBackColor = true;
            // 
            // lbJunctionId
            // 
            this.lbJunctionId.AutoSize = true;
            this.lbJunctionId.Location = new System.Drawing.Point(13, 16);
            this.lbJunctionId.Name = "lbJunctionId";
            this.lbJunctionId.Size = new System.Drawing.Size(61, 13);
            this.lbJunctionId.TabIndex = 10;
            this.lbJunctionId.Text = "Junction ID";
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(262, 16);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(60, 13);
            this.lbDescription.TabIndex = 12;
            this.lbDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.BindTableField = "Description";
            this.txtDescription.DependentMuid = null;
            this.txtDescription.Location = new System.Drawing.Point(262, 35);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(124, 21);
            this.txtDescription.TabIndex = 11;
            this.txtDescription.Table = "mw_MDemand";
            // 
            // lbDemand
            // 
            this.lbDemand.AutoSize = true;
            this.lbDemand.Location = new System.Drawing.Point(13, 62);
            this.lbDemand.Name = "lbDemand";
            this.lbDemand.Size = new System.Drawing.Size(46, 13);
            this.lbDemand.TabIndex = 14;
            this.lbDemand.Text = "Demand";
            // 
            // txtDemand
            // 
            this.txtDemand.BindTableField = "Demand";
            this.txtDemand.DependentMuid = null;
            this.txtDemand.Location = new System.Drawing.Point(13, 81);
            this.txtDemand.Name = "txtDemand";
            this.txtDemand.Size = new System.Drawing.Size(124, 21);
            this.txtDemand.TabIndex = 13;
            this.txtDemand.Table = "mw_MDemand";
            // 
            // lbDemandCategory
            // 
            this.lbDemandCategory.AutoSize = true;
            this.lbDemandCategory.Location = new System.Drawing.Point(262, 62);
            this.lbDemandCategory.Name = "lbDemandCategory";
            this.lbDemandCategory.Size = new System.Drawing.Size(92, 13);
            this.lbDemandCategory.TabIndex = 16;
            this.lbDemandCategory.Text = "Demand category";
            // 
            // txtDemandCategory
            // 
            this.txtDemandCategory.BindTableField = "Category";
            this.txtDemandCategory.DependentMuid = null;
            this.txtDemandCategory.Location = new System.Drawing.Point(262, 81);
            this.txtDemandCategory.Name = "txtDemandCategory";
            this.txtDemandCategory.Size = new System.Drawing.Size(124, 21);
            this.txtDemandCategory.TabIndex = 15;
            this.txtDemandCategory.Table = "mw_MDemand";
            // 
            // lbGenMethod
            // 
            this.lbGenMethod.AutoSize = true;
            this.lbGenMethod.Location = new System.Drawing.Point(13, 154);
            this.lbGenMethod.Name = "lbGenMethod";
            this.lbGenMethod.Size = new System.Drawing.Size(91, 13);
            this.lbGenMethod.TabIndex = 18;
            this.lbGenMethod.Text = "Generate method";
            // 
            // txtGenMethod
            // 
            this.txtGenMethod.BindTableField = "GenerateTypeNo";
            this.txtGenMethod.DependentMuid = null;
            this.txtGenMethod.Location = new System.Drawing.Point(13, 173);
            this.txtGenMethod.Name = "txtGenMethod";
            this.txtGenMethod.ReadOnly = true;
            this.txtGenMethod.Size = new System.Drawing.Size(124, 21);
            this.txtGenMethod.TabIndex = 17;
            this.txtGenMethod.Table = "mw_MDemand";
            // 
            // lbDemandPattern
            // 
            this.lbDemandPattern.AutoSize = true;
            this.lbDemandPattern.Location = new System.Drawing.Point(262, 108);
            this.lbDemandPattern.Name = "lbDemandPattern";
            this.lbDemandPattern.Size = new System.Drawing.Size(85, 13);
            this.lbDemandPattern.TabIndex = 19;
            this.lbDemandPattern.Text = "Demand pattern";
            // 
            // btnPatternIdsBrower
            // 
            this.btnPatternIdsBrower.BindTableField = null;
            this.btnPatternIdsBrower.Location = new System.Drawing.Point(390, 126);
            this.btnPatternIdsBrower.Name = "btnPatternIdsBrower";
            this.btnPatternIdsBrower.Size = new System.Drawing.Size(32, 23);
            this.btnPatternIdsBrower.TabIndex = 18;
            this.btnPatternIdsBrower.Table = null;
            this.btnPatternIdsBrower.Text = "...";
            this.btnPatternIdsBrower.UseVisualStyleBackColor = true;
            // 
            // txtDemandPattern
            // 
            this.txtDemandPattern.BindTableField = "PatternID";
            this.txtDemandPattern.DependentMuid = null;
            this.txtDemandPattern.Location = new System.Drawing.Point(262, 127);
            this.txtDemandPattern.Name = "txtDemandPattern";
            this.txtDemandPattern.Size = new System.Drawing.Size(124, 21);
            this.txtDemandPattern.TabIndex = 17;
            this.txtDemandPattern.Table = "mw_MDemand";
            // 
            // lbDemCoeff
            // 
            this.lbDemCoeff.AutoSize = true;
            this.lbDemCoeff.Location = new System.Drawing.Point(13, 108);
            this.lbDemCoeff.Name = "lbDemCoeff";
            this.lbDemCoeff.Size = new System.Drawing.Size(99, 13);
            this.lbDemCoeff.TabIndex = 21;
            this.lbDemCoeff.Text = "Demand coefficient";
            // 
            // txtDemandCoeff
            // 
            this.txtDemandCoeff.BindTableField = "DemCoeff";
            this.txtDemandCoeff.DependentMuid = null;
            this.txtDemandCoeff.Location = new System.Drawing.Point(13, 127);
            this.txtDemandCoeff.Name = "txtDemandCoeff";
            this.txtDemandCoeff.Size = new System.Drawing.Size(124, 21);
            this.txtDemandCoeff.TabIndex = 20;
            this.txtDemandCoeff.Table = "mw_MDemand";
            // 
            // MDemandEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MDemandEditorView";
            this.splitContainerTopBottom.Panel1.ResumeLayout(false);
            this.splitContainerTopBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTopBottom)).EndInit();
            this.splitContainerTopBottom.ResumeLayout(false);
            this.groupBoxID.ResumeLayout(false);
            this.groupBoxID.PerformLayout();
            this.splitContainerInput.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerInput)).EndInit();
            this.splitContainerInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
            this.splitContainerLeftRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion win Form Designer generated code

        /// <summary>
        /// ObjectBuilder creates a new presenter for this view and assigns it here; the setter
        /// links the presenter back to this view.
        /// </summary>
        [CreateNew]
        public MDemandEditorViewPresenter Presenter {
            set {
                _presenter = value;
                _presenter.View = this;
            }
        }

        private Label lbGenMethod;
        private Label lbDemandPattern;
        private EditorButtonIDsBrowser btnPatternIdsBrower;
        private EditorTextBox txtGenMethod;
        private EditorTextBox txtDemandPattern;
        private Label lbDemandCategory;
        private EditorTextBox txtDemandCategory;
        private Label lbDemand;
        private EditorTextBox txtDemand;
        private Label lbDescription;
        private EditorTextBox txtDescription;
        private Label lbJunctionId;
        private EditorButtonFeaturePicker btnJunctionPicker;
        private EditorButtonIDsBrowser btnJunctionIDsBrowser;
        private EditorTextBox txtJunctionId;
        private Label lbDemCoeff;
        private EditorTextBox txtDemandCoeff;
        
    }
}
