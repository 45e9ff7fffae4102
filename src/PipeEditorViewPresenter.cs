using System;
using System.Collections.Generic;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.SharedComponents;
using LANNOLOR.Amelia.WDEditors.Properties;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace LANNOLOR.Amelia.WDEditors
{
    /// <summary>
    /// The presenter for the PipeEditorView. 
    /// </summary>
    public class PipeEditorViewPresenter : DBEditorPresenterBase<IPipeEditorView>
    {
        protected override void OnViewSet()
        {
            // Returns early once a data provider exists, so the tables are bound only once even if
            // the view is set again.
            if(DataProvider!=null)
                return;

            // Passing true makes the lookup require the service, so a missing data table container
            // fails here rather than later.
            DataTables = WorkItem.Services.Get<IDataTableContainer>(true);
            MuTable = DataTables["mw_Pipe"];
            // The control table shown in the second grid is filtered on this field to show the
            // control rules for the current pipe.
            SecondGridFilterField = "PipeID";
            SecondMuTable = DataTables["mw_Control"];
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Used by the editor to access the geometry of the entry.
        /// </summary>
        /// <param name="muid"></param>
        /// <returns></returns>
        public List<Point2D> GetGeometry(string muid)
        {
            // The pipe table must also implement IMUGeomTable to supply geometry.
            var geomprovider = DataTables["mw_Pipe"] as IMUGeomTable;
            return geomprovider.GetGeometry(muid);
        }

        public double? GetLength(string muid)
        {
            return DataTables["mw_Pipe"].GetDouble(muid, "L", true);
        }

        public double? GetDiameter(string muid)
        {
            return DataTables["mw_Pipe"].GetDouble(muid, "Diameter", true);
        }

        /// <summary>
        /// The out parameters are declared toNode first, then fromNode, which is the reverse of the
        /// order they are read in, so the first out argument receives the to-node.
        /// </summary>
        public void GetEndPoints(string muid, out string toNode, out string fromNode)
        {
            fromNode = DataTables["mw_Pipe"].GetString(muid, "_FromNodeID");
            toNode = DataTables["mw_Pipe"].GetString(muid, "_ToNodeID");
        }

        internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // smartPartInfoType must have a public parameterless constructor and implement
            // ISmartPartInfo, or this call or the cast throws.
            ISmartPartInfo spi = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            spi.Title = Resources.PipeEditorView_Title; //We can give titles/hints via resource-files.
            spi.Description = Resources.PipeEditorView_Description; 
            return spi;
        }
    }
}
