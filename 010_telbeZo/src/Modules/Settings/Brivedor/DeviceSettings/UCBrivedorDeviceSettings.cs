/*
 * Drives a device settings screen with two grids, one for X devices and one for D4 devices, each
 * bound to a data source supplied by the model. Both grids are fed entirely through that model:
 * ModelAdded has to run before LoadData, a save or a search, because each of these calls into it.
 * Key filters force upper case in the serial boxes and, for the X boxes, drop any key that is not
 * a hex digit. SaveX1 and SaveD4 check the typed serial, save it through the model and reload
 * their own grid. The X grid draws status icons in two unbound columns, switches to a hand cursor
 * over them and opens a log when the log cells are clicked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using telbeZo.Models.Settings.Brivedor.DeviceSettings;
using DevExpress.XtraEditors;
using telbeZo.Properties;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using quaviVia.Settings;
using quaviVia.DevExpressEx;
using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraGrid.Views.Base;

namespace telbeZo.Modules.Settings.Brivedor.DeviceSettings
{
    public partial class UCBrivedorDeviceSettings : UCInternal
    {
        /// <summary>
        /// Set only in ModelAdded. Until then it is null, and every load, save and search handler
        /// depends on it.
        /// </summary>
        private DeviceSettingsModel model;

        /// <summary>
        /// The values match the integers read from the sd_card_status column in
        /// GridView_X1_CustomUnboundColumnData.
        /// </summary>
        enum SDCardStatus
        {
            NoFiles = 0,
            BadFiles = 1,
            FixedFiles = 2
        }

        public UCBrivedorDeviceSettings()
        {
            InitializeComponent();

            this.bindingSource_X1.Parent = this;
            this.bindingSource_D4.Parent = this;

            this.textEdit_Search_X1.KeyPress += TextEdit_X1_KeyPress;
            this.textEdit_X1.KeyPress += TextEdit_X1_KeyPress;

            this.textEdit_Search_D4.KeyPress += TextEdit_D4_KeyPress;
            this.textEdit_D4.KeyPress += TextEdit_D4_KeyPress;

            this.gridView_X1.Click += this.GridView_X1_Click;
            this.gridView_X1.CustomUnboundColumnData += this.GridView_X1_CustomUnboundColumnData;

            this.gridView_X1.MouseMove += this.GridView_X1_MouseMove;
            this.gridView_X1.MouseLeave += this.GridView_X1_MouseLeave;

            this.btnSave_X1.Click += this.SaveX1;
            this.btnSave_D4.Click += this.SaveD4;

            this.btnSearch_X1.Click += this.SearchX1;
            this.btnSearch_D4.Click += this.SearchD4;

            this.btnShowHide_X1.Click += this.ShowHideX1;
            this.btnShowHide_D4.Click += this.ShowHideD4;

            // In the server build both Save buttons start disabled, so neither SaveX1 nor SaveD4
            // can be reached by clicking.
            this.btnSave_X1.Enabled = !quaviVia.Settings.GlobalSettings.C_IS_SERVER_VERSION;
            this.btnSave_D4.Enabled = !quaviVia.Settings.GlobalSettings.C_IS_SERVER_VERSION;
        }

        protected override void ModelAdded()
        {
            this.model = (DeviceSettingsModel)this.baseModel;

            // These assignments replace the designer's binding to the typed Brivedor data set, so
            // the grids show whatever the model exposes.
            this.bindingSource_X1.DataSource = this.model.X1Source;
            this.bindingSource_D4.DataSource = this.model.D4Source;
        }

        protected internal override async void LoadData()
        {
            await this.model.LoadDataAsync(null);
        }

        /// <summary>
        /// Being async void, this returns to its caller at the first pending await inside the
        /// model, and the caller cannot wait for the reload to end.
        /// </summary>
        private async void LoadDataX1(string serialNumber)
        {
            await this.model.LoadDataX1(serialNumber);
        }

        private async void LoadDataD4(string serialNumber)
        {
            await this.model.LoadDataD4(serialNumber);
        }

        protected override void OnDisposing()
        {
            // Only the grid view handlers are detached here, before the base disposal runs.
            this.gridView_X1.Click -= this.GridView_X1_Click;
            this.gridView_X1.CustomUnboundColumnData -= this.GridView_X1_CustomUnboundColumnData;
            this.gridView_X1.MouseMove -= this.GridView_X1_MouseMove;
            this.gridView_X1.MouseLeave -= this.GridView_X1_MouseLeave;

            base.OnDisposing();
        }

        private void TextEdit_X1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lower-case letters are rewritten in place, so 'a' reaches the editor as 'A' and then
            // passes the hex test below.
            if(char.IsLower(e.KeyChar))
            {
                 e.KeyChar = Char.ToUpper(e.KeyChar);
            }

            // Control keys such as backspace still get through, so the user can edit. Any other
            // non-hex key is swallowed by setting Handled.
            if (!isHexa(e.KeyChar) && e.KeyChar != 8 && !char.IsControl(e.KeyChar))
            {    
                e.Handled = true;
            }
        }

        /// <summary>
        /// Upper-cases only and filters nothing, so D4 serials may hold any character.
        /// </summary>
        private void TextEdit_D4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(char.IsLower(e.KeyChar))
            {
                 e.KeyChar = Char.ToUpper(e.KeyChar);
            }
        }

        private void GridView_X1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "col_transfer_status_x1")
            {
                if (e.IsGetData)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView gridView_X1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    System.Data.DataRow dataRow = gridView_X1.GetDataRow(e);

                    if (dataRow == null) return;

                    // With no recorded last log, e.Value is left unset and the cell shows the
                    // repository item's blank NullText.
                    if (dataRow.GetValue<DateTime>("last_log").Value != DateTime.MinValue)
                    {
                        int transferStatus = dataRow.GetValue<int>("transfer_status").Value;

                        // Example: transfer_status 2 gives the yellow cog. Any value other than 1,
                        // 2 or 3, including 0, gives the gray cog.
                        switch (transferStatus)
                        {
                            case 1:
                                {
                                    e.Value = Resources.cog_green;
                                    break;
                                }
                            case 2:
                                {
                                    e.Value = Resources.cog_yellow;
                                    break;
                                }
                            case 3:
                                {
                                    e.Value = Resources.cog_red;
                                    break;
                                }
                            default:
                                {
                                    e.Value = Resources.cog_gray;
                                    break;
                                }
                        }
                    }
                }
            }
            else if(e.Column.FieldName == "col_sd_card_status_X1")
            {
                if (e.IsGetData)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView gridView_X1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    System.Data.DataRow dataRow = gridView_X1.GetDataRow(e);

                    if (dataRow == null) return;

                    // A missing status is read as 0, which shows no icon. Values outside 0 to 2
                    // also leave the cell empty.
                    int sdCardStatus = dataRow.GetValue<int>("sd_card_status", 0).Value;

                    switch (sdCardStatus)
                    {
                        case (int)SDCardStatus.NoFiles:
                            break;

                        case (int)SDCardStatus.BadFiles:
                            {
                                e.Value = Resources.cog_red;
                                break;
                            }
                        case (int)SDCardStatus.FixedFiles:
                            {
                                e.Value = Resources.cog_yellow;
                                break;
                            }
                    }
                }
            }

        }

        private void GridView_X1_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView_X1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo hitInfo = gridView_X1.CalcHitInfo(new Point(e.X, e.Y));

            if (hitInfo.InRowCell)
            {
                // The hand cursor is shown over both icon columns. GridView_X1_Click, however,
                // opens the log only for the transfer status and last log columns.
                if (hitInfo.Column.FieldName == "col_transfer_status_x1" || hitInfo.Column.FieldName == "col_sd_card_status_X1")
                {
                    this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void GridView_X1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void GridView_X1_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView_X1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The click arguments are cast to mouse arguments so the click point can be hit-tested
            // against the grid.
            GridHitInfo hitInfo = gridView_X1.CalcHitInfo(new Point(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y));
            string fieldName = "";
            int i = 0;

            // The loop stops at the first column equal to the clicked cell's column. A click
            // outside a row cell leaves fieldName empty after all columns are scanned.
            while (fieldName == "" && i < gridView_X1.Columns.Count)
            {
                if (hitInfo.InRowCell && hitInfo.Column == gridView_X1.Columns[i])
                {
                    fieldName = gridView_X1.Columns[i].FieldName;
                }
                else
                {
                    i++;
                }
            }

            // The row comes from the focused row handle, not from the hit-test result.
            System.Data.DataRow dataRow = gridView_X1.GetDataRow(gridView_X1.FocusedRowHandle);

            if (dataRow == null) return;

            if (fieldName == "last_log" || fieldName == "col_transfer_status_x1")
            {
                this.model.LaunchInternalLog(dataRow);
            }
        }

        private void SaveX1(object sender, EventArgs e)
        {
            if (this.textEdit_X1.Text == string.Empty)
            {
                MessageBox.Show("Please insert the X1 serial !");
                return;
            }

            // The length is checked on the trimmed text. Example: "00A1B2C3D4E5" has 12 characters
            // and passes.
            if (this.textEdit_X1.Text.Trim().Length != 12)
            {
                MessageBox.Show("The serial number must have 12 characters !");
                return;
            }

            char tChar;

            // This loop reads the untrimmed text, upper-cased. A space around the serial therefore
            // fails here even though the trimmed length was 12.
            for (int i = 0; i < this.textEdit_X1.Text.ToUpper().Length; i++)
            {
                tChar = this.textEdit_X1.Text.ToUpper()[i];

                if (!isHexa(tChar))
                {
                    MessageBox.Show("The serial number should have only characters between 0-9 and A-F");
                    return;
                }
            }

            Common.WaitManager.ShowForm();

            // The combo's text editor is disabled, so its value can only be one of its three items
            // or empty.
            string typeName = Conversion.ToString(this.comboBoxEdit_X1.EditValue);
            // X1 is also the fallback when the combo has no value, matching its NullText of "X1".
            int type = (int)DeviceTypeX.X1;

            if (typeName == "X1")
                type = (int)DeviceTypeX.X1;
            else if (typeName == "X1-P")
                type = (int)DeviceTypeX.X1_P;
            else if (typeName == "X2")
                type = (int)DeviceTypeX.X2;
                
            // The trimmed serial and the numeric device type both go to the model. Only a true
            // result clears the box and reloads the X grid with an empty filter.
            if (this.model.SaveDeviceX1(this.textEdit_X1.Text.Trim(), type))
            {
                this.textEdit_X1.Text = string.Empty;
                this.LoadDataX1(string.Empty);

                Common.WaitManager.CloseForm();

                // The wait form is closed first and then reopened with a confirmation message.
                Common.WaitManager.ShowForm("The device has been saved !");
            }
            else
            {
                Common.WaitManager.CloseForm();
            }
        }

        private void SaveD4(object sender, EventArgs e)
        {
            // Only an empty box is rejected. A D4 serial has no length or character checks before
            // it is saved.
            if (this.textEdit_D4.Text == string.Empty)
            {
                MessageBox.Show("Please insert the D4 serial !");
                return;
            }

            Common.WaitManager.ShowForm();

            if (this.model.SaveDeviceD4(this.textEdit_D4.Text.Trim()))
            {
                this.textEdit_D4.Text = string.Empty;
                this.LoadDataD4(string.Empty);

                Common.WaitManager.CloseForm();

                Common.WaitManager.ShowForm("The device has been saved !");
            }
            else
            {
                Common.WaitManager.CloseForm();
            }
        }

        private void SearchX1(object sender, EventArgs e)
        {
            string serialNumber = this.textEdit_Search_X1.Text.Trim();

            // Because LoadDataX1 returns at its first await, CloseForm runs as soon as the load
            // yields, not when the grid has been refilled.
            Common.WaitManager.ShowForm();

            this.LoadDataX1(serialNumber);

            Common.WaitManager.CloseForm();
        }

        private void SearchD4(object sender, EventArgs e)
        {
            string serialNumber = this.textEdit_Search_D4.Text.Trim();

            Common.WaitManager.ShowForm();

            this.LoadDataD4(serialNumber);

            Common.WaitManager.CloseForm();
        }

        private void ShowHideX1(object sender, EventArgs e)
        {
            // Toggles between Always and Never. Any other visibility value is left unchanged.
            if(this.layoutControlItem_Grid_X1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.layoutControlItem_Grid_X1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                if (this.layoutControlItem_Grid_X1.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    this.layoutControlItem_Grid_X1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        private void ShowHideD4(object sender, EventArgs e)
        {
            if (this.layoutControlItem_Grid_D4.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.layoutControlItem_Grid_D4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                if (this.layoutControlItem_Grid_D4.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                {
                    this.layoutControlItem_Grid_D4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        /// <summary>
        /// Expects upper-case input, since lower-case 'a' to 'f' are not accepted here. Callers
        /// upper-case the character first.
        /// </summary>
        private static bool isHexa(char c)
        {
            if (c != 'A' && c != 'B' && c != 'C' && c != 'D' && c != 'E' && c != 'F' && !char.IsNumber(c))
                return false;

            return true;
        }
    }
}
