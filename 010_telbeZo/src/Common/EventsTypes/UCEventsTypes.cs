/*
 * Hosts the event-type checklist grid over an EventsTypesModel bound to the designer's data set.
 * The owner sets FleetID and FleetType, calls InitData, and reads XmlSelected. Names are shown
 * through an unbound column so that counts can be appended.
 */
using System.Data;
using System.Windows.Forms;
using quaviVia.DevExpressEx;
using quaviVia.Settings;


namespace telbeZo.Common.EventsTypes
{
    public partial class UCEventsTypes : DevExpress.XtraEditors.XtraUserControl
    {
        private EventsTypesModel model;
        #region load tl propiedades y fleet y asignacion

        internal int FleetID
        {
            set
            {
                model.FleetID = value;
            }
        }
        internal FleetType FleetType
        {
            set
            {
                model.FleetType = value;
            }
        }

        public string XmlSelected
        {
            get
            {
                return model.XmlSelected;
            }
        }

        #endregion load tl propiedades y fleet y asignacion
        public UCEventsTypes()
        {
            InitializeComponent();
            model = new EventsTypesModel(dataSet);
            // This rebinds the grid straight to the model's table, replacing the designer's
            // data-set-plus-member binding, so the grid shows the same rows the model edits.
            bindingSource.DataSource = model.EventsTypesSource;
        }
        public void InitData()
        {
            model.Load();
            // LoadTotalEvents is not awaited, so InitData returns before the counts are filled in;
            // fleet settings must already be assigned.
            model.LoadTotalEvents();
        }

        public void SelectAll()
        {
            model.SelectAll(true);
        }
        public void UnselectAll()
        {
            model.SelectAll(false);
        }

        #region gridContainer

        private void gridView_EventsTypes_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "col_event_name")
            {
                if (!e.IsGetData) return;
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DataRow Line = View.GetDataRow(e);
                if (Line == null) return;

                // Once counts are loaded, a row named X with total_events 5 displays as "X (5)";
                // before that, only the name is shown.
                e.Value = model.ShowTotalEvents ? Line.GetText("event_name") + " (" + Line.GetText("total_events") + ")" : Line.GetText("event_name");
            }
        }

        #endregion gridContainer
    }
}
