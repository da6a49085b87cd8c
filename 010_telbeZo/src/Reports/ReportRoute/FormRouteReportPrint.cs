/*
 * Shows a route report in a print preview form. The constructor builds the form's controls.
 * InitData builds a PrintReportRoute from the route table and the summary strings, attaches its
 * printing system to printControl, and then creates the document.
 */
using System.Data;

namespace telbeZo.Reports.ReportRoute
{
    partial class FormRouteReportPrint : FormBasePrint
    {
        public FormRouteReportPrint()
        {
            InitializeComponent();
        }

        // Initializes an instance of PrintReportRoute, and passes it
        // to the print control.
        public void InitData(DataTable dtGpsRoute, string entityName, int entityType, string maxSpeed,
            string avgSpeed, string totalDistance, string journeyTime)
        {
            PrintReportRoute PrintingReport = new PrintReportRoute();
            PrintingReport.InitData(dtGpsRoute, entityName, entityType, maxSpeed, avgSpeed, totalDistance, journeyTime);

            printControl.PrintingSystem = PrintingReport.PrintingSystem;
            PrintingReport.CreateDocument();
        }
    }
}
