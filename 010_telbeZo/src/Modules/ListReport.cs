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

            XRTableRow captions = new XRTableRow();
            XRTableRow values = new XRTableRow();
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                XRTableCell caption = NewCell(FontStyle.Bold, Color.Gainsboro);
                caption.Text = columns[i];
                captions.Cells.Add(caption);
                XRTableCell value = NewCell(FontStyle.Regular, Color.Empty);
                value.DataBindings.Add(new XRBinding("Text", null, columns[i + 1]));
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
