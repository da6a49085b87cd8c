using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Enterprise.Tests.DevExpressGrid
{
    public class GridViewTests
    {
        // Runs a UI body on its own STA thread, as a WinForms program would.
        static void OnUiThread(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        [Fact]
        public void GridViewOverDataTableFocusesSecondRowAndReadsItsValues()
        {
            OnUiThread(() =>
            {
                var table = new DataTable();
                table.Columns.Add("device_id", typeof(int));
                table.Columns.Add("serial_number", typeof(string));
                table.Rows.Add(11, "SN-A");
                table.Rows.Add(12, "SN-B");

                using (var form = new Form { ClientSize = new Size(400, 200) })
                {
                    var grid = new GridControl { Dock = DockStyle.Fill };
                    var view = new GridView();
                    var colSerial = new GridColumn { FieldName = "serial_number", Caption = "Serial", Visible = true, VisibleIndex = 0 };
                    view.Columns.AddRange(new[] { colSerial });
                    grid.MainView = view;
                    grid.DataSource = table;
                    var changes = new List<int>();
                    view.FocusedRowChanged += (s, e) => changes.Add(e.FocusedRowHandle);
                    form.Controls.Add(grid);
                    form.Show();
                    Application.DoEvents();

                    view.FocusedRowHandle = 1;

                    Assert.Equal(new[] { 1 }, changes.ToArray());
                    Assert.Equal(2, view.DataRowCount);
                    Assert.Equal("SN-B", view.GetRowCellValue(view.FocusedRowHandle, colSerial));
                    Assert.Equal(12, view.GetFocusedDataRow()["device_id"]);
                    Assert.Same(table.Rows[1], view.GetDataRow(1));
                }
            });
        }
    }
}
