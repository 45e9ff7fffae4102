/*
 * Hosts a master child editor and a second child editor inside the inherited split container and
 * registers them with the base class. Each child's EditorShell is set to this view. One injected
 * presenter is shared by this view and both children, because the Presenter setter passes it to
 * all three. Each load calls the presenter's OnViewReady before the base load runs. The presenter
 * also supplies the smart part info and is disposed with the view.
 */
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.WDEditors.Views.PatternEditor;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LANNOLOR.Amelia.WDEditors
{
    [SmartPart]
    public class PatternEditorView : DBEditorDoubleGridBase, IPatternEditorView
    {
        private PatternEditorViewPresenter _presenter;
        private PatternMasterEditorView patternMasterEditorView;
        private PatternSecondEditorView patternSecondEditorView;

        private IContainer components;
        
        public PatternEditorView()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the child fields are null until then.
            masterEditor = patternMasterEditorView;
            secondEditor = patternSecondEditorView;
            patternMasterEditorView.EditorShell = this;
            patternSecondEditorView.EditorShell = this;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready on every load.
            _presenter.OnViewReady();
            // base.OnLoad raises the Load event, so its handlers run after OnViewReady.
            base.OnLoad(e);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.patternMasterEditorView = new LANNOLOR.Amelia.WDEditors.Views.PatternEditor.PatternMasterEditorView();
            this.patternSecondEditorView = new LANNOLOR.Amelia.WDEditors.Views.PatternEditor.PatternSecondEditorView();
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
            this.doubleGridSplitContainer.FixedPanel = FixedPanel.Panel1;
            this.doubleGridSplitContainer.Margin = new System.Windows.Forms.Padding(5);
            this.doubleGridSplitContainer.Panel1.Controls.Add(this.patternMasterEditorView);
            this.doubleGridSplitContainer.Panel2.Controls.Add(this.patternSecondEditorView);
            this.doubleGridSplitContainer.Size = new System.Drawing.Size(1267, 738);
            this.doubleGridSplitContainer.SplitterDistance = 700;
            this.doubleGridSplitContainer.SplitterWidth = 7;
            // 
            // splitContainerLeftRight
            // 
            this.splitContainerLeftRight.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel1;
            this.splitContainerLeftRight.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.splitContainerLeftRight.Size = new System.Drawing.Size(1267, 738);
            this.splitContainerLeftRight.SplitterPosition = 90;
            // 
            // btnHideHelp
            // 
            this.btnHideHelp.Location = new System.Drawing.Point(1216, 4);
            // 
            // patternMasterEditorView
            // 
            this.patternMasterEditorView.Dock = DockStyle.Fill;
            this.patternMasterEditorView.EditorShell = this;
            this.patternMasterEditorView.Location = new System.Drawing.Point(0, 0);
            this.patternMasterEditorView.Margin = new System.Windows.Forms.Padding(10, 9, 10, 9);
            this.patternMasterEditorView.Name = "patternMasterEditorView";
            this.patternMasterEditorView.Size = new System.Drawing.Size(700, 738);
            this.patternMasterEditorView.TabIndex = 0;
            // 
            // patternSecondEditorView
            // 
            this.patternSecondEditorView.Dock = DockStyle.Fill;
            this.patternSecondEditorView.EditorShell = this;
            this.patternSecondEditorView.Location = new System.Drawing.Point(0, 0);
            this.patternSecondEditorView.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.patternSecondEditorView.Name = "patternSecondEditorView";
            this.patternSecondEditorView.Size = new System.Drawing.Size(560, 738);
            this.patternSecondEditorView.TabIndex = 0;
            // 
            // PatternEditorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.Name = "PatternEditorView";
            this.Size = new System.Drawing.Size(1267, 738);
            this.doubleGridSplitContainer.Panel1.ResumeLayout(false);
            this.doubleGridSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleGridSplitContainer)).EndInit();
            this.doubleGridSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLeftRight)).EndInit();
            this.splitContainerLeftRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion win Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On finalizer calls only the base cleanup runs.
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        [CreateNew]
        public PatternEditorViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The casts rely on MasterEditor and SecondEditor holding the pattern views
                // assigned in the constructor; any other type would throw InvalidCastException.
                _presenter.View = this;
                ((PatternMasterEditorView)MasterEditor).Presenter = value;
                ((PatternSecondEditorView)SecondEditor).Presenter = value;
            }
        }

        /// <summary>
        /// Delegates to the shared presenter.
        /// </summary>
        public override ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }
    }
}
