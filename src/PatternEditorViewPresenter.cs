/*
 * Presenter for the pattern editor views. When the view becomes ready without a data provider, it
 * gets the data table container service from the work item and keeps its "mw_ppattern" table as
 * MuTable. Base view-set handling runs only once a data provider exists.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.WDEditors.Views.PatternEditor;


namespace LANNOLOR.Amelia.WDEditors
{
    //Presenter for pattern editor
    public class PatternEditorViewPresenter : DBEditorPresenterBase<IPatternEditorView>
    {
        
        public override void OnViewReady()
        {
            if (DataProvider != null)
                return;
            DataTables = WorkItem.Services.Get<IDataTableContainer>(true);
            MuTable = DataTables["mw_ppattern"];
        }

        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The type must have a public parameterless constructor and implement ISmartPartInfo,
            // or the creation or the cast throws.
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            info.Title = Properties.Resources.PatternEditorView_Title;
            info.Description = Properties.Resources.PatternEditorView_Description;
            return info;
        }

        protected override void OnViewSet()
        {
            if (DataProvider == null)
                return;
            base.OnViewSet();
        }

        public override void OnCloseView()
        {
            CloseView();
        }
        
    }
}
