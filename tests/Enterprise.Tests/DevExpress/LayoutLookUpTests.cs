using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Xunit;

namespace Enterprise.Tests.DevExpressUi
{
    public class LayoutLookUpTests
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
        public void LookUpInLayoutPicksRowAndReturnsItsValueMember()
        {
            OnUiThread(() =>
            {
                var table = new DataTable();
                table.Columns.Add("uid", typeof(int));
                table.Columns.Add("company_name", typeof(string));
                table.Rows.Add(7, "Alpha");
                table.Rows.Add(9, "Bravo");

                using (var form = new Form { ClientSize = new Size(400, 200) })
                {
                    var layout = new LayoutControl { Dock = DockStyle.Fill };
                    var lookUp = new LookUpEdit();
                    lookUp.Properties.DataSource = table;
                    lookUp.Properties.ValueMember = "uid";
                    lookUp.Properties.DisplayMember = "company_name";
                    object changedTo = null;
                    lookUp.EditValueChanged += (s, e) => changedTo = ((LookUpEdit)s).EditValue;
                    layout.Controls.Add(lookUp);
                    layout.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
                    layout.Root.Size = new Size(400, 200);
                    layout.Root.Items.AddRange(new BaseLayoutItem[] {
                        new LayoutControlItem { Control = lookUp, Text = "Company", TextSize = new Size(60, 13),
                            Location = new Point(0, 0), Size = new Size(390, 24) },
                        new EmptySpaceItem { Location = new Point(0, 24), Size = new Size(390, 166) } });
                    form.Controls.Add(layout);
                    form.Show();
                    Application.DoEvents();

                    // The layout places the editor right of its caption and stretches it to the width.
                    Assert.True(lookUp.Left > 60);
                    Assert.True(lookUp.Right > 300);

                    // The user picks the second row in the drop-down.
                    var list = lookUp.Controls.OfType<ComboBox>().Single();
                    list.SelectedIndex = 1;

                    Assert.Equal(9, lookUp.EditValue);
                    Assert.Equal(9, changedTo);
                    Assert.Equal("Bravo", lookUp.Text);
                    Assert.Equal("Bravo", lookUp.GetColumnValue("company_name"));
                }
            });
        }
    }
}
