using Microsoft.Practices.ObjectBuilder;
using System.Windows.Forms;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.WDEditors.ValveEditor;

namespace LANNOLOR.Amelia.WDEditors
{
    partial class ValveEditorView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [CreateNew]
        public ValveEditorViewPresenter Presenter
        {
            set
            {
                _presenter = value;

                _presenter.View = this;
                (MasterEditor as ValveMasterEditorView).Presenter = value;
                (SecondEditor as ValveSecondEditorView).Presenter = value;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing )
            {
                if(_presenter != null)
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.valveSecondEditorView = new LANNOLOR.Amelia.WDEditors.ValveEditor.ValveSecondEditorView();
            this.valveMasterEditorView = new LANNOLOR.Amelia.WDEditors.ValveEditor.ValveMasterEditorView();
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
            this.doubleGridSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.doubleGridSplitContainer.IsSplitterFixed = true;
            // 
            // doubleGridSplitContainer.Panel1
            // 
            this.doubleGridSplitContainer.Panel1.Controls.Add(this.valveMasterEditorView);
            // 
            // doubleGridSplitContainer.Panel2
            // 
            this.doubleGridSplitContainer.Panel2.Controls.Add(this.valveSecondEditorView);
            this.doubleGridSplitContainer.Size = new System.Drawing.Size(800, 572);
            this.doubleGridSplitContainer.SplitterDistance = 700;
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Size = new System.Drawing.Size(800, 572);
            // 
            // valveSecondEditorView
            // 
            this.valveSecondEditorView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valveSecondEditorView.EditorShell = null;
            this.valveSecondEditorView.Location = new System.Drawing.Point(0, 0);
            this.valveSecondEditorView.Name = "valveSecondEditorView";
            this.valveSecondEditorView.Size = new System.Drawing.Size(96, 572);
            this.valveSecondEditorView.TabIndex = 0;
            // 
            // valveMasterEditorView
            // 
            this.valveMasterEditorView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valveMasterEditorView.EditorShell = null;
            this.valveMasterEditorView.Location = new System.Drawing.Point(0, 0);
            this.valveMasterEditorView.Name = "valveMasterEditorView";
            this.valveMasterEditorView.Size = new System.Drawing.Size(700, 572);
            this.valveMasterEditorView.TabIndex = 0;
            // 
            // ValveEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ValveEditorView";
            this.Size = new System.Drawing.Size(800, 572);
            this.doubleGridSplitContainer.Panel1.ResumeLayout(false);
            this.doubleGridSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleGridSplitContainer)).EndInit();
            this.doubleGridSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
            this.splitContainerLeftRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private LANNOLOR.Amelia.WDEditors.ValveEditor.ValveSecondEditorView valveSecondEditorView;
        private LANNOLOR.Amelia.WDEditors.ValveEditor.ValveMasterEditorView valveMasterEditorView;
    }
}
