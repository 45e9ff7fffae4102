/*
 * A pump editor view that hosts a master and a second pump editor in the inherited double-grid
 * split container. The constructor connects both editors to this view as their shell, and the
 * injected presenter is then shared with both editors. On first load the second editor is moved
 * out of the collapsed right panel and into the master editor.
 */
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.ComponentModel;

namespace LANNOLOR.Amelia.WDEditors
{
    [SmartPart]
    public class PumpEditorView : LANNOLOR.Amelia.DbEditorCommon.EditorBase.DBEditorDoubleGridBase, IPumpEditorView
	{
        private PumpEditorViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox txtPosY;
        private System.Windows.Forms.Label lbPosX;
        private LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox txtPosX;
        private System.Windows.Forms.Label lbPosY;
        private LANNOLOR.Amelia.WDEditors.PumpEditor.PumpMasterEditorView pumpMasterEditorView;
        private LANNOLOR.Amelia.WDEditors.PumpEditor.PumpSecondEditorView pumpSecondEditorView;

        public PumpEditorView()
		{
			this.InitializeComponent();

			// The right panel starts collapsed because the second editor is shown inside the
			// master editor instead, as OnLoad arranges.
			this.doubleGridSplitContainer.Panel2Collapsed = true;
			this.masterEditor = this.pumpMasterEditorView;
			this.secondEditor = this.pumpSecondEditorView;

			// Both editors point back at this view as their editor shell.
			this.pumpMasterEditorView.EditorShell = this;
			this.pumpSecondEditorView.EditorShell = this;
		}

		protected override void OnLoad(EventArgs e)
		{
            // The presenter is notified first, before the panel check and before base.OnLoad runs.
            this._presenter.OnViewReady();

            // This only runs while the second editor still sits in the right panel, so the move
            // happens once for each view.
            if (!this.Loaded && this.doubleGridSplitContainer.Panel2.Controls.Contains(this.pumpSecondEditorView))
            {
                this.doubleGridSplitContainer.Panel2.Controls.Remove(this.pumpSecondEditorView);
                this.pumpMasterEditorView.RelocateSecondView(this.pumpSecondEditorView);
            }

            base.OnLoad(e);
        }

		public override ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			return this._presenter.GetSmartPartInfo(smartPartInfoType);
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// The presenter is disposed before the designer components and before the base
				// class.
				if(this._presenter != null)
					this._presenter.Dispose();

				if(this.components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.txtPosY = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.lbPosX = new System.Windows.Forms.Label();
            this.txtPosX = new LANNOLOR.Amelia.DbEditorCommon.EditorControls.EditorPointTextBox();
            this.lbPosY = new System.Windows.Forms.Label();
            this.pumpMasterEditorView = new LANNOLOR.Amelia.WDEditors.PumpEditor.PumpMasterEditorView();
            this.pumpSecondEditorView = new LANNOLOR.Amelia.WDEditors.PumpEditor.PumpSecondEditorView();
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
            this.doubleGridSplitContainer.Panel1.Controls.Add(this.pumpMasterEditorView);
            // 
            // doubleGridSplitContainer.Panel2
            // 
            this.doubleGridSplitContainer.Panel2.Controls.Add(this.pumpSecondEditorView);
            this.doubleGridSplitContainer.Size = new System.Drawing.Size(800, 572);
            this.doubleGridSplitContainer.SplitterDistance = 700;
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.Size = new System.Drawing.Size(800, 572);
            // 
            // txtPosY
            // 
            this.txtPosY.BindTableField = "GeomY";
            this.txtPosY.DependentMuid = null;
            this.txtPosY.Location = new System.Drawing.Point(267, 51);
            this.txtPosY.Name = "txtPosY";
            this.txtPosY.Size = new System.Drawing.Size(124, 20);
            this.txtPosY.TabIndex = 16;
            this.txtPosY.Table = "mw_Pump";
            this.txtPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosX
            // 
            this.lbPosX.AutoSize = true;
            this.lbPosX.Location = new System.Drawing.Point(242, 27);
            this.lbPosX.Name = "lbPosX";
            this.lbPosX.Size = new System.Drawing.Size(13, 13);
            this.lbPosX.TabIndex = 17;
            this.lbPosX.Text = "X";
            // 
            // txtPosX
            // 
            this.txtPosX.BindTableField = "GeomX";
            this.txtPosX.DependentMuid = null;
            this.txtPosX.Location = new System.Drawing.Point(267, 23);
            this.txtPosX.Name = "txtPosX";
            this.txtPosX.Size = new System.Drawing.Size(124, 20);
            this.txtPosX.TabIndex = 15;
            this.txtPosX.Table = "mw_Pump";
            this.txtPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPosY
            // 
            this.lbPosY.AutoSize = true;
            this.lbPosY.Location = new System.Drawing.Point(242, 55);
            this.lbPosY.Name = "lbPosY";
            this.lbPosY.Size = new System.Drawing.Size(13, 13);
            this.lbPosY.TabIndex = 18;
            this.lbPosY.Text = "Y";
            // 
            // pumpMasterEditorView
            // 
            this.pumpMasterEditorView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pumpMasterEditorView.EditorShell = null;
            this.pumpMasterEditorView.Location = new System.Drawing.Point(0, 0);
            this.pumpMasterEditorView.Name = "pumpMasterEditorView";
            this.pumpMasterEditorView.Size = new System.Drawing.Size(700, 572);
            this.pumpMasterEditorView.TabIndex = 0;
            // 
            // pumpSecondEditorView
            // 
            this.pumpSecondEditorView.EditorShell = null;
            this.pumpSecondEditorView.Location = new System.Drawing.Point(0, 0);
            this.pumpSecondEditorView.Name = "pumpSecondEditorView";
            this.pumpSecondEditorView.Size = new System.Drawing.Size(96, 572);
            this.pumpSecondEditorView.TabIndex = 0;
            // 
            // PumpEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PumpEditorView";
            this.Size = new System.Drawing.Size(800, 572);
            this.doubleGridSplitContainer.Panel1.ResumeLayout(false);
            this.doubleGridSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleGridSplitContainer)).EndInit();
            this.doubleGridSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
            this.splitContainerLeftRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Sets the <see cref="WDEditors.PumpEditorViewPresenter"/> of the view.
        /// </summary>
        /// <remarks>
        /// Note that we cannot use constructor dependency injection on views.
        /// </remarks>
        [CreateNew]
		public PumpEditorViewPresenter Presenter
		{
			set
			{
				// ObjectBuilder injects a new presenter through the CreateNew attribute. The same
				// presenter goes to the view and to both editors, and the casts expect the pump
				// views that the constructor assigned as master and second editor.
				this._presenter = value;
				this._presenter.View = this;
                (this.MasterEditor as PumpEditor.PumpMasterEditorView).Presenter = value;
                (this.SecondEditor as PumpEditor.PumpSecondEditorView).Presenter = value;
            }
		}
	}
}
