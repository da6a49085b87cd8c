using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Drawing;

namespace telbeZo.Modules
{
    /// <summary>
    /// The plain print of a list: its title, a header row with the captions of the list's columns and one detail row per record of the table.
    /// </summary>
    public class ListReport : ReportBase
    {
        readonly object source;

        /// <summary>
        /// columns holds caption and field name pairs, in the order the list shows them.
        /// </summary>
        public ListReport(string title, string name, object source, params string[] columns)
        {
            this.source = source;
            reportName = name;
            xrTitle.Text = title;
            // Lists of more than seven columns are printed across the page.
            Landscape = columns.Length > 14;
            float width = PageWidth - Margins.Left - Margins.Right;
            xrTitle.WidthF = width;

            DataTable table = source is DataView ? ((DataView)source).Table : source as DataTable;
            XRTableRow captions = new XRTableRow();
            XRTableRow values = new XRTableRow();
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                XRTableCell caption = NewCell(FontStyle.Bold, Color.Gainsboro);
                caption.Text = columns[i];
                captions.Cells.Add(caption);
                XRTableCell value = NewCell(FontStyle.Regular, Color.Empty);
                // Decimal numbers (speeds, distances, G-forces) with two decimals, as the lists show them.
                System.Type type = table != null && table.Columns.Contains(columns[i + 1]) ? table.Columns[columns[i + 1]].DataType : null;
                value.DataBindings.Add(new XRBinding("Text", null, columns[i + 1], type == typeof(double) || type == typeof(decimal) ? "{0:n2}" : string.Empty));
                values.Cells.Add(value);
            }

            // The captions row closes the report header, under the title.
            XRTable header = NewTable(captions, width);
            header.LocationFloat = new DevExpress.Utils.PointFloat(0F, ReportHeader.HeightF);
            ReportHeader.Controls.Add(header);
            ReportHeader.HeightF += 30F;
            DetailBand detail = new DetailBand();
            detail.HeightF = 20F;
            detail.Controls.Add(NewTable(values, width));
            Bands.Add(detail);
        }

        static XRTableCell NewCell(FontStyle style, Color backColor)
        {
            XRTableCell cell = new XRTableCell();
            cell.Font = new Font("Tahoma", 8F, style);
            cell.BackColor = backColor;
            cell.Borders = BorderSide.Bottom;
            cell.Padding = new PaddingInfo(2, 2, 2, 2);
            return cell;
        }

        static XRTable NewTable(XRTableRow row, float width)
        {
            XRTable table = new XRTable();
            table.SizeF = new SizeF(width, 20F);
            table.Rows.Add(row);
            return table;
        }

        public override void LoadData()
        {
            DataSource = source;
        }
    }
}
