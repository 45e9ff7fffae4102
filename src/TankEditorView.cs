/*
 * A tank editor view that hosts the designer-built tabs and defers data work to a presenter
 * injected through the Presenter property. At load the presenter is told the view is ready, and
 * then each container is bound to the grid, once only. After that, event handlers react to user
 * choices: the tank type enables one of two property pages, the geometry type picks a sub-tab and
 * picture, and the mixing model swaps the mixing picture. Dispose releases the presenter along
 * with the designer components.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using LANNOLOR.Amelia.DbEditorCommon.EditorBase;
using LANNOLOR.Amelia.DbEditorCommon.Interface;
using LANNOLOR.Amelia.WDEditors.Interface;
using LANNOLOR.Amelia.WDEditors.Properties;

namespace LANNOLOR.Amelia.WDEditors
{
    /// <summary>
    /// Tank editor view implementation.
    /// </summary>
    [SmartPart]
    public partial class TankEditorView : TabedDescriptionEditorBase, ITankEditorView
    {
        /// <summary>
        /// Set only through Presenter, so it stays null until the builder injects it, and OnLoad
        /// and GetSmartPartInfo assume it is set by then.
        /// </summary>
        private TankEditorViewPresenter _presenter;
        #region [ Constructor ]

        public TankEditorView()
        {
            InitializeComponent();
            // Shows the Diameter, Rectangle and Table headers so the sub-tabs can also be switched
            // by hand, not only through the geometry combo.
            tabControlGeoProperties.ShowTabHeader = DefaultBoolean.True;
        }
        #endregion

        #region [ Properties ]

        /// <summary>
        /// Holds the TankEditorViewPresenter.
        /// </summary>
        [CreateNew]
        public TankEditorViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter a back-reference to this view, so a presenter replaced later
                // points at the same view.
                _presenter.View = this;
            }
        }
        #endregion

        #region [ Methods ]
        #region [ Overriden Methods ]
        protected override void OnLoad(EventArgs e)
        {
            // Runs before the Loaded check, so the presenter is notified on every load, while
            // binding happens at most once.
            _presenter.OnViewReady();
            // Binding needs a data provider; if none is set yet, the controls stay unbound until a
            // later load that finds one.
            if((null != this.DataProvider) && !this.Loaded)
                InitControls();
            base.OnLoad(e);
        }

        public override ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return _presenter.GetSmartPartInfo(smartPartInfoType);
        }
        #endregion

        private void InitControls()
        {
            // Each call passes null and binds one container's controls; the group box and every
            // tab and sub-tab with bound fields are listed, and a new container must be added here
            // to be bound.
            this.SetGridToUIControls(this.groupBoxID, null);
            this.SetGridToUIControls(this.tabPageDescription, null);
            this.SetGridToUIControls(this.tabPageResevoirProperties, null);
            this.SetGridToUIControls(this.tabPageTankProperties, null);
            this.SetGridToUIControls(this.tabPageDiameter, null);
            this.SetGridToUIControls(this.tabPageRectangle, null);
            this.SetGridToUIControls(this.tabPageTable, null);
            this.SetGridToUIControls(this.tabPageGeometry, null);
            this.SetGridToUIControls(this.tabPageWaterQuality, null);
            this.SetGridToUIControls(this.gbTankMixing, null);
        }

        #region > > Event Handlers < <

        private void cmbTankType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, a value of "0" enables only the reservoir page and "1" enables only the
            // tank page, while any other value, null included, disables both.
            this.tabPageResevoirProperties.PageEnabled = cmbTankType.SelectedValue as string == "0";
            this.tabPageTankProperties.PageEnabled = cmbTankType.SelectedValue as string == "1";
        }

        private void rbMixModelNo0_CheckedChanged(object sender,EventArgs e)
        {
            // CheckedChanged also fires on the button being cleared, so the guard keeps a cleared
            // button from replacing the picture the newly checked one sets.
            if(rbMixModelNo0.Checked)
            {
                this.pbMixing.Image = Resources.tank_m_1.ToBitmap();
                this.pbMixing.Refresh();
            }
        }

        private void rbMixModelNo1_CheckedChanged(object sender,EventArgs e)
        {
            // Set on both check and clear, so the component value is editable only while
            // two-compartment mixing is chosen.
            txtComponentValue.Enabled = rbMixModelNo1.Checked;
            lbComponentValue.Enabled = rbMixModelNo1.Checked;
            if(rbMixModelNo1.Checked)
            {
                this.pbMixing.Image = Resources.tank_m_2.ToBitmap();
                this.pbMixing.Refresh();
            }
        }

        private void rbMixModelNo2_CheckedChanged(object sender,EventArgs e)
        {
            if(rbMixModelNo2.Checked)
            {
                this.pbMixing.Image = Resources.tank_m_3.ToBitmap();
                this.pbMixing.Refresh();
            }
        }

        private void rbMixModelNo3_CheckedChanged(object sender,EventArgs e)
        {
            if(rbMixModelNo3.Checked)
            {
                this.pbMixing.Image = Resources.tank_m_4.ToBitmap();
                this.pbMixing.Refresh();
            }
        }

        private void cmbTankGeometry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or non-numeric value leaves the page and picture unchanged, while "2", for
            // example, parses to 2 and shows the Table page.
            if(cmbTankGeometry.SelectedValue == null)
                return;
            int geometryType;
            if(!int.TryParse(Convert.ToString(cmbTankGeometry.SelectedValue),out geometryType))
                return;
            // Geometry codes 0, 1 and 2 select the diameter, rectangle and table pages. Other
            // codes change nothing, so the page and picture already shown stay.
            switch(geometryType)
            {
                case 0:
                    {
                        this.tabControlGeoProperties.SelectedTabPage = this.tabPageDiameter;
                        this.pbTank.Image = Resources.tank_1.ToBitmap();
                        this.pbTank.Refresh();
                        break;
                    }
                case 1:
                    {
                        this.tabControlGeoProperties.SelectedTabPage = this.tabPageRectangle;
                        this.pbTank.Image = Resources.tank_2.ToBitmap();
                        this.pbTank.Refresh();
                        break;
                    }
                case 2:
                    {
                        this.tabControlGeoProperties.SelectedTabPage = this.tabPageTable;
                        this.pbTank.Image = Resources.tank_3.ToBitmap();
                        this.pbTank.Refresh();
                        break;
                    }
            }
        }
        #endregion
        #endregion

        #region [ IDispose ]
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                // The presenter is disposed first, then the designer components, before the base
                // class cleans up.
                if(_presenter != null)
                    _presenter.Dispose();
                if(components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
