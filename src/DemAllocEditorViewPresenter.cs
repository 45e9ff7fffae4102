/*
 * Presenter for the demand allocation editor: it binds its view to the "mw_DemAlloc" table and
 * turns that table's rows into data in other tables. AggregateToNodeDemands and
 * AssignToMultipleDemands group allocation rows by JunctionID through ClassifyDemAllocIds.
 * saveToMDemands then inserts one "mw_MDemand" row per allocation row, and the aggregate path can
 * first delete matching existing records. AggregateToPipeDemandCoefficients sums a chosen demand
 * field per PipeID and writes the sums into a named field of "mw_Pipe". Geocode hands its settings
 * to the IGeocoding service. All table access goes through DataTables, which OnViewSet sets when
 * no DataProvider is present.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.SmartParts;
using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.Tools.Interface.Services;

namespace LANNOLOR.Amelia.WDEditors
{
	public class DemAllocEditorViewPresenter : DBEditorPresenterBase<IDemAllocEditorView>
	{
		#region Event Handlers

		/// <summary>
		/// With a DataProvider already set, this returns at once, leaving DataTables and MuTable as
		/// they are and not calling the base class.
		/// </summary>
		protected override void OnViewSet()
		{
			if (DataProvider != null)
				return;

			DataTables = WorkItem.Services.Get<IDataTableContainer>(true);
			MuTable = DataTables["mw_DemAlloc"];
		}

		#endregion

		/// <summary>
		/// smartPartInfoType needs a public parameterless constructor for Activator.CreateInstance
		/// and must implement ISmartPartInfo, or the cast throws.
		/// </summary>
		internal ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			var info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);

			info.Title = Properties.Resources.DemAllocEditorView_Title;
			info.Description = Properties.Resources.DemAllocEditorView_Description;

			return info;
		}

		/// <summary>
		/// Returns each column's Field in column order, fetching the table by name through
		/// GetWDTable.
		/// </summary>
		public List<String> GetTableColumnNames(String sTableName)
		{
			List<string> columnNames = new List<string>();

			int iCount = DataTables.GetWDTable(sTableName).Columns.Count;
			for (int i = 0; i < iCount; i++)
			{
				columnNames.Add(DataTables.GetWDTable(sTableName).Columns[i].Field);
			}
			return columnNames;
		}

		/// <summary>
		/// Each of these three reads one field of an mw_DemAlloc row identified by its MUID.
		/// </summary>
		public int? GetConnectionTypeNo(String muid)
		{
			return DataTables["mw_DemAlloc"].GetInt(muid, "ConnectionTypeNo");
		}
		public String GetConnectionPipeID(String muid)
		{
			return DataTables["mw_DemAlloc"].GetString(muid, "PipeID");
		}

		public String GetConnectionJunctionID(String muid)
		{
			return DataTables["mw_DemAlloc"].GetString(muid, "JunctionID");
		}

		/// <summary>
		/// The enums are passed on as their integer values, and the service takes network type
		/// before the distances and connection type between them.
		/// </summary>
		public void Geocode(DemandConnectionType connectionType, DemandNetworkType networkType, double maxDistNode, double maxDiaPipe, String targetPipeMuid, String itemSQL, Boolean bForAll)
		{
			var geocodeSrvc = WorkItem.Services.Get<IGeocoding>();
			geocodeSrvc.geocodeDemand(WorkItem, (int)networkType, maxDistNode,
(int)connectionType, maxDiaPipe, targetPipeMuid, itemSQL);
		}

		/// <summary>
		/// Inserts one mw_MDemand record for each allocation row that has a junction. With
		/// resetExisting, those junctions' existing records are removed first; with
		/// useDemandCategory, only those whose Category equals the junction's allocation category
		/// (that of its last row). targetDemandCategory is not used.
		/// </summary>
		public bool AggregateToNodeDemands(bool resetExisting, bool useDemandCategory, String targetDemandCategory)
		{
			IMUTable demAllocTable = DataTables["mw_DemAlloc"];

			Dictionary<string, string> junc2CategoryDict = new Dictionary<string, string>();
			Dictionary<string, List<string>> junc2MuidDict = new Dictionary<string, List<string>>();

			// Rows without a JunctionID end up in neither dictionary, so they yield no demand
			// records.
			ClassifyDemAllocIds(demAllocTable, junc2MuidDict, junc2CategoryDict);

			// Deletion runs before insertion; otherwise the records about to be inserted would
			// match the same junctions and be deleted too.
			if (resetExisting)
			{
				removeFromMDemands(junc2CategoryDict, useDemandCategory);
			}

			return saveToMDemands(demAllocTable, junc2MuidDict, useDemandCategory);
		}
		/// <summary>
		/// Same as AggregateToNodeDemands but without the removal step, so new records are added
		/// alongside any existing ones for those junctions.
		/// </summary>
		public bool AssignToMultipleDemands(bool useDemandCategory)
		{
			IMUTable demAllocTable = DataTables["mw_DemAlloc"];

			Dictionary<string, string> junc2CategoryDict = new Dictionary<string, string>();
			Dictionary<string, List<string>> junc2MuidDict = new Dictionary<string, List<string>>();

			ClassifyDemAllocIds(demAllocTable, junc2MuidDict, junc2CategoryDict);
			return saveToMDemands(demAllocTable, junc2MuidDict, useDemandCategory);
		}

		public bool AggregateToPipeDemandCoefficients(string demandField, bool resetExisting, String paraCoeff)
		{
			Dictionary<string, double?> pipeDemandMap = new Dictionary<string, double?>();

			IMUTable demAllocTable = DataTables["mw_DemAlloc"];
			List<String> demAllocMuids = demAllocTable.GetMUIDs();

			double? dblDemand;
			string sPipeID;
			// Example: rows with PipeID P1 and demand 2.0 and 3.0 give P1 = 5.0, and a lone row
			// for P2 with demand 4.0 gives P2 = 4.0.
			foreach (string muid in demAllocMuids)
			{
				dblDemand = demAllocTable.GetDouble(muid, demandField);
				sPipeID = demAllocTable.GetString(muid, "PipeID");
				// Rows without a pipe add to no pipe.
				if (String.IsNullOrEmpty(sPipeID))
					continue;
				if (pipeDemandMap.ContainsKey(sPipeID))
				{
					// Nullable addition: if any row for a pipe has a null demand, that pipe's sum
					// becomes null and stays null.
					pipeDemandMap[sPipeID] = pipeDemandMap[sPipeID] + dblDemand;
				}
				else
				{
					pipeDemandMap.Add(sPipeID, dblDemand);
				}
			}

			// The map's keys are PipeID values, which setPipeCoefficients matches against mw_Pipe
			// MUIDs.
			return setPipeCoefficients(pipeDemandMap, resetExisting, paraCoeff);
		}


		/// <summary>
		/// Iterates over all DemAlloc entries and groups their MUIDs by the junction they are connected to,
		/// recording each junction's demand category (that of its last entry).
		/// </summary>
		public void ClassifyDemAllocIds(IMUTable demAllocTable, Dictionary<string, List<String>> junID2MuidDict, Dictionary<string, string> junId2Category)
		{
			// Adds to the caller's dictionaries without clearing them, so entries already present
			// are extended.
			List<String> muids = demAllocTable.GetMUIDs();
			foreach (String muid in muids)
			{
				string junctionId = demAllocTable.GetString(muid, "JunctionID");
				if (!String.IsNullOrEmpty(junctionId))
				{
					if (junID2MuidDict.ContainsKey(junctionId))
					{
						junID2MuidDict[junctionId].Add(muid);
					}
					else
					{
						junID2MuidDict.Add(junctionId, new List<string>() { muid });
					}
					junId2Category[junctionId] = demAllocTable.GetString(muid, "Dem_category");
				}
			}
		}


		/// <summary>
		/// Visits every pipe row: pipes found in the map get their sum, even a null one; the others
		/// are set to null only when resetExisting is true. PipeIDs with no matching pipe MUID are
		/// ignored.
		/// </summary>
		bool setPipeCoefficients(Dictionary<string, double?> pipeDemandMap, bool resetExisting, string coefficientField)
		{
			bool retVal = true;
			IMUTable pipeTable = DataTables["mw_Pipe"];

			List<String> muids = pipeTable.GetMUIDs();
			foreach (String muid in muids)
			{
				double? setValue = null;
				if (pipeDemandMap.ContainsKey(muid))
				{
					setValue = pipeDemandMap[muid];
					retVal = pipeTable.SetValue(muid, coefficientField, setValue);
				}
				else
				{
					if (resetExisting)
					{
						retVal = pipeTable.SetValue(muid, coefficientField, setValue);
					}
				}
			}
			// Holds the result of the last SetValue call made, or true if none was made.
			return retVal;
		}


		/// <summary>
		/// Deletes each mw_MDemand row whose JunctionID is a key of the map. Example: for J1 with
		/// category "Dom", records (J1,"Dom") and (J1,"Ind") are both deleted without useCategory;
		/// with it, only (J1,"Dom") is deleted.
		/// </summary>
		bool removeFromMDemands(Dictionary<string, string> junc2CategoryDict, bool useCategory)
		{
			IMUTable mDemandTable = DataTables["mw_MDemand"];

			List<String> muids = mDemandTable.GetMUIDs();
			foreach (string mDemId in muids)
			{
				string juncId = mDemandTable.GetString(mDemId, "JunctionID");
				String dmdCategory = mDemandTable.GetString(mDemId, "Category");
				if (juncId != null && junc2CategoryDict.ContainsKey(juncId))
				{
					string junctionCategory = junc2CategoryDict[juncId];
					if (useCategory)
					{
						// String inequality compares by value, and a null category on both sides
						// counts as equal, so such a record is deleted.
						if (junctionCategory != dmdCategory)
						{
							continue;
						}
					}
					mDemandTable.Delete(mDemandTable.Get(mDemId));
				}
			}
			return true;
		}

		/// <summary>
		/// Demand is always copied, even when null. Dem_category and Pattern are copied to Category
		/// and PatternID only when they are non-empty.
		/// </summary>
		bool saveToMDemands(IMUTable demAllocTable, Dictionary<string, List<String>> demandContainer, bool useCategory)
		{
			IMUTable mDemandTable = DataTables["mw_MDemand"];

			foreach (KeyValuePair<String, List<String>> junctionEntry in demandContainer)
			{
				List<String> demAllocMuids = junctionEntry.Value;
				foreach (string demAllocMuid in demAllocMuids)
				{
					Dictionary<string, object> mDemandRecord = new Dictionary<string, object>();

					// Keys built by ClassifyDemAllocIds are never empty; this check only matters
					// for dictionaries built by other callers.
					if (!String.IsNullOrEmpty(junctionEntry.Key))
					{
						mDemandRecord.Add("JunctionID", junctionEntry.Key);
					}

					double? dblDemand = demAllocTable.GetDouble(demAllocMuid, "Demand");
					mDemandRecord.Add("Demand", dblDemand);

					String sDemCategory = demAllocTable.GetString(demAllocMuid, "Dem_category");
					if (!String.IsNullOrEmpty(sDemCategory))
					{
						mDemandRecord.Add("Category", sDemCategory);
					}

					String sPatternID = demAllocTable.GetString(demAllocMuid, "Pattern");
					if (!String.IsNullOrEmpty(sPatternID))
					{
						mDemandRecord.Add("PatternID", sPatternID);
					}

					// The values are written after Insert, through the data source, addressed by
					// the new row's MUID.
					IMUData rowData = mDemandTable.CreateRowData();
					mDemandTable.Insert(rowData);

					mDemandTable.DataTables.DataSource.SetValuesOfActive("mw_MDemand", rowData.MUID, mDemandRecord);
				}
			}

			return true;
		}

	}
}
