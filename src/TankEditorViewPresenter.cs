using System;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.DataModule.Interface;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.Infrastructure;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.WDEditors.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;


namespace LANNOLOR.Amelia.WDEditors
{
    /// <summary>
    /// TankEditorViewPresenter class
    /// </summary>
    public class TankEditorViewPresenter : DBEditorPresenterBase<ITankEditorView>
    {
        /// <summary>
        /// Called by the framework when the view has been created and is ready for initialization.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        /// <summary>
        /// Called by the framework when the view is closing, so the presenter can clean up and defer the closing of the view, if needed.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Called by the framework when the view has been set in the presenter.
        /// </summary>
        protected override void OnViewSet()
        {
            // Tables are resolved only when no data provider exists yet; otherwise the base class
            // is left to do its own setup.
            if (DataProvider == null)
            {
                // Passing true makes the lookup require the service, so the tank table is never
                // read from a missing container.
                DataTables = WorkItem.Services.Get<IDataTableContainer>(true);
                MuTable = DataTables["mw_Tank"];
            }
            else
            {
                base.OnViewSet();
            }
        }

        /// <summary>
        /// Gets the tank type.
        /// </summary>
        /// <param name="muid"></param>
        /// <returns></returns>
        public int? GetTankType(string muid)
        {
            // Returns null when the row is missing or has no TypeNo value.
            return DataTables["mw_Tank"].GetInt(muid, "TypeNo");
        }

        /// <summary>
        /// Creates a new info object of the requested type on each call, so the type needs a public
        /// parameterless constructor.
        /// </summary>
        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            ISmartPartInfo smartPartInfo = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            
            smartPartInfo.Title = Resources.TankEditorView_Title;
            smartPartInfo.Description = Resources.TankEditorView_Description; 
            
            return smartPartInfo;
        }
    }


}
