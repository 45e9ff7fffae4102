/*
 * Acts as the presenter for the pump station editor view. When the view is attached and there is
 * no DataProvider, it takes the data table container from the WorkItem services and uses
 * mw_PumpStation as the main table. It also builds the smart part information from resource
 * strings.
 */
using System;
using System.Collections.Generic;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using Microsoft.Practices.CompositeUI.SmartParts;
using LANNOLOR.Amelia.WDEditors.Properties;

namespace LANNOLOR.Amelia.WDEditors
{
    public class PumpStationsEditorViewPresenter : DBEditorPresenterBase<IPumpStationsEditorView>
    {
        public List<String[]> connectionsData = new List<string[]>();

        #region protected method
        protected override void OnViewSet()
        {
            if (DataProvider == null)
            {
                // Passing true to Get makes a missing container service an error instead of a null
                // result.
                this.DataTables = WorkItem.Services.Get<IDataTableContainer>(true);
                this.MuTable = this.DataTables["mw_PumpStation"];
            }
        }
        #endregion

        #region internal method
        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Creates the requested type by reflection, so that type needs a public parameterless
            // constructor and must implement ISmartPartInfo, or the creation or the cast throws.
            ISmartPartInfo retVal = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            retVal.Title = Resources.PumpStationsEditorView_Title;
            retVal.Description = Resources.PumpStationEditorView_Description;
            return retVal;
        }
        #endregion

        public int GetConnectionsData(String muid)
        {
            return connectionsData.Count;
        }
    }
}
