using System;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace LANNOLOR.Amelia.WDEditors
{
    /// <summary>
    /// Presents two gridviews for the WD Pipe table and the master control rules table (for which the Pipe object is target).
    /// </summary>
    [SmartPart]
    public partial class PipeEditorView : DBEditorDoubleGridBase, IPipeEditorView
    {
        private PipeEditorViewPresenter _presenter;

        /// <summary>
        /// Injected by the Composite UI container on creation. The setter wires the same presenter
        /// into the view and into both child grids, so all three share one presenter.
        /// </summary>
        [CreateNew]
        public PipeEditorViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // View is assigned before the child editors get the presenter, so the presenter's
                // view hook has already run by the time either grid can reach it.
                _presenter.View = this;
                ((PipeEditor.PipeMasterEditorView)MasterEditor).Presenter = value;
                ((PipeEditor.PipeSecondEditorView)SecondEditor).Presenter = value;
            }
        }

        public PipeEditorView()
        {
            // The designer creates pipeMasterEditorView and pipeSecondEditorView, so the base
            // fields can only point at them after this call.
            InitializeComponent();
            //Currently the same as in the base. Call again after init components, in case the designer expected different names.
            masterEditor = pipeMasterEditorView;
            secondEditor = pipeSecondEditorView;            
            
            // Both child grids report back to this view as their shell. The designer sets
            // EditorShell to null, so these assignments must come after InitializeComponent.
            pipeMasterEditorView.EditorShell = this;
            pipeSecondEditorView.EditorShell = this;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the base load runs and before the
            // grids are moved.
            _presenter.OnViewReady();

            // B2 supports double tab, i.e. each tab has a secondary tab that shows when the tab is in focus. 
            // We cannot support this using the current DevExpress controls, so we improvise: 
            // When the view is first loaded, move the "secondary tab" gridview out of doubleGridSplitContainer.Panel2
            // onto the master editor's Regulation tab, where it shows when that tab is selected.
            if (!Loaded && doubleGridSplitContainer.Panel2.Controls.Contains(pipeSecondEditorView))
            {
                // Runs only on the first load, while the second grid is still in Panel2. After the
                // move the Contains check fails, so reloading never moves it twice.
                doubleGridSplitContainer.Panel2.Controls.Remove(pipeSecondEditorView);
                pipeMasterEditorView.RelocateSecondView(pipeSecondEditorView);
            }

            // Base load runs last, so Loaded is still false during the first-load check above.
            base.OnLoad(e);
        }

        public override ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is null if the view was disposed without ever being injected.
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
