/*
 * A WinForms control where the user picks a device and one or more files, then passes both to the
 * model's Rename call and follows its progress in a log box. The constructor builds the layout and
 * wires the button. ModelAdded must run before a click: it casts the shared base model and
 * subscribes to its start, finish and log events. LoadData fills the device list. Each model event
 * updates the UI by passing a small action to ControlExt.SafeInvoke.
 */
namespace telbeZo.Modules.Settings.Brivedor.EventsTools.RenameEvents
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;

    using quaviVia.Settings;
    using global::DevExpress.XtraEditors;
    using telbeZo.Common;
    using telbeZo.Models.Settings.Brivedor.EventsTools.RenameEvents;

    public class UCBrivedorRenameEvents : UCInternal
    {
        /// <summary>
        /// Set only in ModelAdded and null until then, so DoRename reaches model.Rename only after
        /// a model has been added.
        /// </summary>
        private RenameEventsModel model;

        private IContainer components;
        private LayoutControl layoutControlMain;
        private SimpleButton btnRename;
        private MemoEdit memoEdit_Log;
        private LookUpEdit lookUpEdit_Device;
        private LayoutControlGroup layoutControlGroupMain;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;

        /// <summary>
        /// Initializes a new instance of the <see cref="UCBrivedorRenameEvents"/> class.
        /// </summary>
        public UCBrivedorRenameEvents()
        {
            this.InitializeComponent();

            // Events
            this.btnRename.Click += this.DoRename;
        }

        // Overrides
        protected override void ModelAdded()
        {
            // The cast throws InvalidCastException if the base model is of any other type.
            this.model = (RenameEventsModel)this.baseModel;

            // Add events
            this.model.OnStart += this.StartRename;
            this.model.OnFinish += this.EndRename;
            this.model.OnWriteLog += this.WriteLog;
        }

        // Public
        protected internal override void LoadData()
        {
            // Devices
            CommonEditors.Set_Devices(SoftwareModules.AdminSettings, DeviceType.X1, new[] { this.lookUpEdit_Device }, true);
        }

        // Private

        private void DoRename(object sender, EventArgs e)
        {
            // Check device
            var deviceSN = Conversion.ToString(this.lookUpEdit_Device.GetColumnValue("serial_number"));
            // An empty serial number ends the click here with a warning and focus back on the
            // device list, so no file dialog opens.
            if (deviceSN == string.Empty)
            {
                // Alert the user
                MessageBox.Show("Please select a valid serial number", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                // Set focus
                this.lookUpEdit_Device.Focus();
            }
            else
            {
                // Ask for the files
                var dialog = new OpenFileDialog
                {
                    RestoreDirectory = true,
                    Title = "Please select one or more files",
                    Multiselect = true,
                };

                // Check the dialog result
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Rename
                    this.model.Rename(deviceSN, dialog.FileNames);
                }
            }
        }

        #region "Rename events"

        // Events
        private void StartRename(object sender, EventArgs e)
        {
            // The button stays disabled from here until EndRename, so a second rename cannot start
            // from this control while one is running.
            Action action = () =>
            {
                // Clear
                this.memoEdit_Log.Text = string.Empty;

                // Disable
                this.btnRename.Enabled = false;
            };

            ControlExt.SafeInvoke(this, action, true);
        }

        private void EndRename(object sender, EventArgs e)
        {
            Action action = () =>
            {
                // Enabled
                this.btnRename.Enabled = true;
            };

            ControlExt.SafeInvoke(this, action, true);
        }

        private void WriteLog(object sender, LogEventArgs e)
        {
            // Text is appended exactly as sent, with no line break added, so each log entry must
            // carry its own separators.
            Action action = () =>
            {
                // Update
                this.memoEdit_Log.Text += e.log;

                // Scroll 
                this.memoEdit_Log.Select(this.memoEdit_Log.Text.Length, 0);
                // Moving the caret to the end first makes ScrollToCaret keep the newest text in
                // view.
                this.memoEdit_Log.ScrollToCaret();
            };

            ControlExt.SafeInvoke(this, action, true);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each layout item's MinSize and MaxSize fix its bounds: the device list is 250x24, the
        /// button is 150x26, and the log ranges from 400x300 to 600x400.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new LayoutControl();
            this.layoutControlGroupMain = new LayoutControlGroup();
            this.lookUpEdit_Device = new LookUpEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.memoEdit_Log = new MemoEdit();
            this.layoutControlItem2 = new LayoutControlItem();
            this.btnRename = new SimpleButton();
            this.layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControlMain).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((ISupportInitialize)this.layoutControlGroupMain).BeginInit();
            ((ISupportInitialize)this.lookUpEdit_Device.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.memoEdit_Log.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            this.SuspendLayout();

            // layoutControlMain
            this.layoutControlMain.Controls.Add(this.btnRename);
            this.layoutControlMain.Controls.Add(this.memoEdit_Log);
            this.layoutControlMain.Controls.Add(this.lookUpEdit_Device);
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(890, 459);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";

            // layoutControlGroupMain
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3 });
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(890, 459);
            this.layoutControlGroupMain.TextVisible = false;

            // lookUpEdit_Device
            this.lookUpEdit_Device.Location = new System.Drawing.Point(43, 7);
            this.lookUpEdit_Device.Name = "lookUpEdit_Device";
            this.lookUpEdit_Device.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lookUpEdit_Device.Properties.NullText = "";
            this.lookUpEdit_Device.Size = new System.Drawing.Size(210, 20);
            this.lookUpEdit_Device.StyleController = this.layoutControlMain;
            this.lookUpEdit_Device.TabIndex = 5;

            // layoutControlItem1
            this.layoutControlItem1.Control = this.lookUpEdit_Device;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Device";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(32, 13);

            // memoEdit_Log
            this.memoEdit_Log.Location = new System.Drawing.Point(7, 31);
            this.memoEdit_Log.Name = "memoEdit_Log";
            this.memoEdit_Log.Size = new System.Drawing.Size(596, 395);
            this.memoEdit_Log.StyleController = this.layoutControlMain;
            this.memoEdit_Log.TabIndex = 6;

            // layoutControlItem2
            this.layoutControlItem2.Control = this.memoEdit_Log;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(600, 400);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(400, 300);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(880, 399);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;

            // btnRename
            this.btnRename.Location = new System.Drawing.Point(7, 430);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(146, 22);
            this.btnRename.StyleController = this.layoutControlMain;
            this.btnRename.TabIndex = 7;
            this.btnRename.Text = "Rename Files";

            // layoutControlItem3
            this.layoutControlItem3.Control = this.btnRename;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 423);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(880, 26);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;

            // UCBrivedorRenameEvents
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCBrivedorRenameEvents";
            this.Size = new System.Drawing.Size(890, 459);
            ((ISupportInitialize)this.layoutControlMain).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControlGroupMain).EndInit();
            ((ISupportInitialize)this.lookUpEdit_Device.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.memoEdit_Log.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            this.ResumeLayout(false);
        }
    }
}
