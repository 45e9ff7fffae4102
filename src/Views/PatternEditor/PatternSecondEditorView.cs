/*
 * Designer-built editor view that collapses the first panel of the inherited input splitter, shows
 * a "Graph" group box in its place and switches off the search and filter options of the inherited
 * grid.
 */
using System.ComponentModel;
using System.Windows.Forms;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;

namespace LANNOLOR.Amelia.WDEditors.Views.PatternEditor
{
    //View of pattern second editor
    internal class PatternSecondEditorView : NotifyingEditorBase
    {
        private PatternEditorViewPresenter _presenter;
        private IContainer components;
        /// <summary>
        /// Sits in Panel2 of splitContainerInput, whose Panel1 is collapsed, and is anchored on all
        /// four sides so it resizes with that panel.
        /// </summary>
        private GroupBox gbGraph;

        public PatternEditorViewPresenter Presenter
        {
            set { _presenter = value; }
        }

        public PatternSecondEditorView()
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
            this.gbGraph = new System.Windows.Forms.GroupBox();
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
            this.SuspendLayout();
            // 
            // splitContainerTopBottom.Panel1
            // 
            this.splitContainerTopBottom.Panel1.AutoScrollMinSize = new System.Drawing.Size(300, 300);
            this.splitContainerTopBottom.Size = new System.Drawing.Size(300, 572);
            this.splitContainerTopBottom.SplitterDistance = 344;
            // 
            // EditorDbGrid
            // 
            this.EditorDbGrid.EnableGridSearch = false;
            this.EditorDbGrid.EnableSelectionFilter = false;
            this.EditorDbGrid.EnableTypeFilter = false;
            this.EditorDbGrid.EnableValidationFilter = false;
            this.EditorDbGrid.Size = new System.Drawing.Size(300, 224);
            // 
            // splitContainerInput
            // 
            this.splitContainerInput.Dock = System.Windows.Forms.DockStyle.None;
            this.splitContainerInput.Panel1Collapsed = true;
            this.splitContainerInput.Panel2.Controls.Add(this.gbGraph);
            this.splitContainerInput.Size = new System.Drawing.Size(297, 300);
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Size = new System.Drawing.Size(300, 572);
            // 
            // gbGraph
            // 
            this.gbGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbGraph.Location = new System.Drawing.Point(0, 0);
            this.gbGraph.Name = "gbGraph";
            this.gbGraph.Size = new System.Drawing.Size(297, 300);
            this.gbGraph.TabIndex = 0;
            this.gbGraph.TabStop = false;
            this.gbGraph.Text = "Graph";
            // 
            // PatternSecondEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PatternSecondEditorView";
            this.Size = new System.Drawing.Size(300, 572);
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
            this.ResumeLayout(false);

        }

        #endregion
    }
}
