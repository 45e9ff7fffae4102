namespace LANNOLOR.Amelia.WDEditors
{
    partial class PipeEditorView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pipeMasterEditorView = new LANNOLOR.Amelia.WDEditors.PipeEditor.PipeMasterEditorView();
            this.pipeSecondEditorView = new LANNOLOR.Amelia.WDEditors.PipeEditor.PipeSecondEditorView();
            ((System.ComponentModel.ISupportInitialize)(this.doubleGridSplitContainer)).BeginInit();
            this.doubleGridSplitContainer.Panel1.SuspendLayout();
            this.doubleGridSplitContainer.Panel2.SuspendLayout();
            this.doubleGridSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).BeginInit();
            this.splitContainerLeftRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleGridSplitContainer
            // 
            this.doubleGridSplitContainer.Panel1.Controls.Add(this.pipeMasterEditorView);
            this.doubleGridSplitContainer.Panel2.Controls.Add(this.pipeSecondEditorView);
            this.doubleGridSplitContainer.Panel2Collapsed = true;
            this.doubleGridSplitContainer.Size = new System.Drawing.Size(900, 600);
            this.doubleGridSplitContainer.SplitterDistance = 418;
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Size = new System.Drawing.Size(900, 600);
            // 
            // pipeMasterEditorView
            // 
            this.pipeMasterEditorView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pipeMasterEditorView.EditorShell = null;
            this.pipeMasterEditorView.Location = new System.Drawing.Point(0, 0);
            this.pipeMasterEditorView.Name = "pipeMasterEditorView";
            this.pipeMasterEditorView.Size = new System.Drawing.Size(900, 600);
            this.pipeMasterEditorView.TabIndex = 0;
            // 
            // pipeSecondEditorView
            // 
            this.pipeSecondEditorView.EditorShell = null;
            this.pipeSecondEditorView.Location = new System.Drawing.Point(4, 4);
            this.pipeSecondEditorView.Name = "pipeSecondEditorView";
            this.pipeSecondEditorView.Size = new System.Drawing.Size(700, 300);
            this.pipeSecondEditorView.TabIndex = 0;
            // 
            // PipeEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PipeEditorView";
            this.Size = new System.Drawing.Size(900, 600);
            this.doubleGridSplitContainer.Panel1.ResumeLayout(false);
            this.doubleGridSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleGridSplitContainer)).EndInit();
            this.doubleGridSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
            this.splitContainerLeftRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        
        LANNOLOR.Amelia.WDEditors.PipeEditor.PipeMasterEditorView pipeMasterEditorView;
        LANNOLOR.Amelia.WDEditors.PipeEditor.PipeSecondEditorView pipeSecondEditorView;


    }
}
