using System;
using System.Windows.Forms;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace LANNOLOR.Amelia.WDEditors
{
    /// <summary>
    /// Editor view for valves and their controls.
    /// </summary>
    [SmartPart]
    public partial class ValveEditorView : DBEditorDoubleGridBase, IValveEditorView
    {
        private ValveEditorViewPresenter _presenter;

        public ValveEditorView()
        {
            InitializeComponent();
            // The second panel stays collapsed; OnLoad moves the control editor onto the master's Regulation tab.
            doubleGridSplitContainer.Panel2Collapsed = true;
            masterEditor = valveMasterEditorView;
            secondEditor = valveSecondEditorView;
            valveMasterEditorView.EditorShell = this;
            valveSecondEditorView.EditorShell = this;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before the second view is moved and the base
            // load runs.
            _presenter.OnViewReady();
            // The second view is moved only once, on the first load, into a place chosen by the
            // master view.
            if (!Loaded && doubleGridSplitContainer.Panel2.Controls.Contains(valveSecondEditorView))
            {
                doubleGridSplitContainer.Panel2.Controls.Remove(valveSecondEditorView);
                valveMasterEditorView.RelocateSecondView(valveSecondEditorView);
            }
            base.OnLoad(e);
        }

        public override ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }
    }
}
