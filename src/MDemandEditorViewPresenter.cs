/*
 * Presenter for the demand editor. When its view is set and no data provider exists yet, it takes
 * the data table container from the WorkItem services and selects the mw_MDemand table. That
 * table's display name and description later fill the smart part info the view requests.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;

namespace LANNOLOR.Amelia.WDEditors
{
    public class MDemandEditorViewPresenter : DBEditorPresenterBase<IMDemandEditorView>
    {
        protected override void OnViewSet() {
            // A presenter that already has a provider keeps its existing tables.
            if (DataProvider != null)
                return;
            DataTables = WorkItem.Services.Get<IDataTableContainer>(true);
            MuTable = DataTables["mw_MDemand"];
        }
        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType) {
            // The requested type needs a public parameterless constructor for Activator to build
            // it.
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            info.Title = MuTable.TableDisplayName;
            info.Description = MuTable.Description;
            return info;
        }
    }
}
