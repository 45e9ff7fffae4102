/*
 * Presenter for the junction editor. It binds the master grid to mw_Junction and the second grid
 * to mw_MDemand, pairing the master's ID field with the second table's JunctionID as filter
 * fields. It also supplies the view's title and description and reads a junction's geometry.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.DataModule.Interface;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using System.Collections.Generic;
using LANNOLOR.Amelia.SharedComponents;

using LANNOLOR.Amelia.DbEditorCommon;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;


namespace LANNOLOR.Amelia.WDEditors
{
	public class JunctionEditorViewPresenter : DBEditorPresenterBase<IJunctionEditorView>
	{
		#region Public
		public override void OnViewReady()
		{
			base.OnViewReady();
		}

		#endregion




		#region Event Handlers

		/// <summary>
		/// When a DataProvider exists, setup is left entirely to base.OnViewSet and none of the
		/// tables or filter fields below are set.
		/// </summary>
		protected override void OnViewSet()
		{
			if (DataProvider != null)
			{
				base.OnViewSet();
				return;
			}

			DataTables = WorkItem.Services.Get<IDataTableContainer>(true);
			MuTable = DataTables["mw_Junction"];


			FirstGridFilterField = "ID";
			SecondGridFilterField = "JunctionID";
			SecondMuTable = DataTables["mw_MDemand"];



		}


		public override void OnCloseView()
		{
			CloseView();
		}


		internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			var info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
			info.Title = Properties.Resources.JunctionEditorView_Title;
			info.Description = Properties.Resources.JunctionEditorView_Description;
			return info;
		}

		/// <summary>
		/// The cast throws if the mw_Junction table does not implement IMUNodeBasedTable.
		/// </summary>
		public List<Point2D> GetGeometry(String nodeId)
		{
			return ((IMUNodeBasedTable)DataTables["mw_Junction"]).GetGeometry(nodeId);
		}


		#endregion
	}
}
