using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace telbeZo.Modules
{
    /// <summary>
    /// The plain print of a details screen: its title and, for each record of the table, one line
    /// per field with the field's caption and value, as the details screen shows them.
    /// </summary>
    public class DetailsReport : ReportBase
    {
        readonly object source;

        /// <summary>
        /// fields holds caption and field name pairs, in the order the details screen shows them.
        /// </summary>
        public DetailsReport(string title, string name, object source, params string[] fields)
        {
            this.source = source;
            reportName = name;
            xrTitle.Text = title;
            float width = PageWidth - Margins.Left - Margins.Right;

            XRTable table = new XRTable();
            table.Font = new Font("Tahoma", 9F);
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                XRTableRow row = new XRTableRow();
                XRTableCell caption = new XRTableCell();
                caption.Font = new Font("Tahoma", 9F, FontStyle.Bold);
                caption.Text = fields[i];
                XRTableCell value = new XRTableCell();
                value.Weight = 2;
                value.DataBindings.Add(new XRBinding("Text", null, fields[i + 1]));
                value.BeforePrint += (s, e) =>
                {
                    // An empty value prints as "-", as in PrintDevice.
                    if (value.Text == string.Empty) value.Text = "-";
                };
                row.Cells.AddRange(new[] { caption, value });
                table.Rows.Add(row);
            }
            table.Borders = BorderSide.Bottom;
            table.SizeF = new SizeF(width, 22F * table.Rows.Count);

            DetailBand detail = new DetailBand();
            detail.HeightF = table.HeightF + 20F;
            detail.Controls.Add(table);
            Bands.Add(detail);
        }

        public override void LoadData()
        {
            DataSource = source;
        }
    }
}
