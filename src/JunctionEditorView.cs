/*
 * Hosts the junction editor as a two-grid view. The master editor and the second editor are
 * created in InitializeComponent and registered with the base class as masterEditor and
 * secondEditor, each with this view as its shell. The injected presenter is passed to this view
 * and to both editors. On load, if the view is not yet marked Loaded, the second editor is moved
 * from the split container's second panel into a demand page of the master editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LANNOLOR.Amelia.DataModule.Interface.Services;
using LANNOLOR.Amelia.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;


using LANNOLOR.Amelia.SharedComponents;
using LANNOLOR.Amelia.Tools.Interface.Services;

using LANNOLOR.Amelia.DbEditorCommon;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.WDEditors.JunctionEditor;

namespace LANNOLOR.Amelia.WDEditors
{
	[SmartPart]
	public partial class JunctionEditorView : DBEditorDoubleGridBase, IJunctionEditorView
	{
		private JunctionEditorViewPresenter _presenter;

		/// <summary>
		/// Constructor 
		/// </summary>
		public JunctionEditorView()
		{
			InitializeComponent();
			masterEditor = junctionMasterEditorView;
			secondEditor = this.junctionSecondEditorView;
			this.junctionMasterEditorView.EditorShell = this;
			junctionSecondEditorView.EditorShell = this;


		}


		protected override void OnLoad(EventArgs e)
		{
			// The presenter's OnViewReady runs on every load, before the Loaded check and before
			// base.OnLoad.
			_presenter.OnViewReady();

			if (!this.Loaded)
			{
				// The move happens only while the editor is still in the panel, so it runs at most
				// once.
				if (doubleGridSplitContainer.Panel2.Controls.Contains(junctionSecondEditorView))
				{
					doubleGridSplitContainer.Panel2.Controls.Remove(junctionSecondEditorView);
					((JunctionMasterEditorView)masterEditor).MoveControl2DemandPage(junctionSecondEditorView);
				}
			}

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
				if (_presenter != null)
				{
					_presenter.Dispose();
				}
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Control-Presenter interaction
		/// <summary>
		/// CreateNew has ObjectBuilder create a presenter and call this setter. The casts assume
		/// the constructor has already assigned MasterEditor and SecondEditor to the junction
		/// editor types.
		/// </summary>
		[CreateNew]
		public JunctionEditorViewPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
				((JunctionMasterEditorView)MasterEditor).Presenter = _presenter;
				((JunctionSecondEditorView)SecondEditor).Presenter = _presenter;
			}
		}
		#endregion

	}
}
