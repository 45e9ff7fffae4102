using LANNOLOR.Amelia.WDEditors.JunctionEditor;

namespace LANNOLOR.Amelia.WDEditors
{
	partial class JunctionEditorView
	{
		private System.ComponentModel.IContainer components;
		private JunctionSecondEditorView junctionSecondEditorView;
		private JunctionMasterEditorView junctionMasterEditorView;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.junctionMasterEditorView = new JunctionMasterEditorView();
			this.junctionSecondEditorView = new JunctionSecondEditorView();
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
			this.doubleGridSplitContainer.Panel1.Controls.Add(this.junctionMasterEditorView);
			this.doubleGridSplitContainer.Panel2.Controls.Add(this.junctionSecondEditorView);
			this.doubleGridSplitContainer.Panel2Collapsed = true;
			this.doubleGridSplitContainer.Size = new System.Drawing.Size(950, 600);
			this.doubleGridSplitContainer.SplitterDistance = 700;
			// 
			// splitContainerLeftRight
			// 
			this.splitContainerLeftRight.Size = new System.Drawing.Size(950, 600);
			// 
			// junctionMasterEditorView
			// 
			this.junctionMasterEditorView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.junctionMasterEditorView.EditorShell = null;
			this.junctionMasterEditorView.Location = new System.Drawing.Point(0, 0);
			this.junctionMasterEditorView.Name = "junctionMasterEditorView";
			this.junctionMasterEditorView.Size = new System.Drawing.Size(950, 600);
			this.junctionMasterEditorView.TabIndex = 0;
			// 
			// junctionSecondEditorView
			// 
			this.junctionSecondEditorView.EditorShell = null;
			this.junctionSecondEditorView.Location = new System.Drawing.Point(7, 4);
			this.junctionSecondEditorView.Name = "junctionSecondEditorView";
			this.junctionSecondEditorView.Size = new System.Drawing.Size(600, 200);
			this.junctionSecondEditorView.TabIndex = 0;
			// 
			// JunctionEditorView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "JunctionEditorView";
			this.Size = new System.Drawing.Size(950, 600);
			this.doubleGridSplitContainer.Panel1.ResumeLayout(false);
			this.doubleGridSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.doubleGridSplitContainer)).EndInit();
			this.doubleGridSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
			this.splitContainerLeftRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
