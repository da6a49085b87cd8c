/*
 * Builds a device settings panel of five option groups: face recognition, covered camera, safe
 * distance warning, fatigue/distract and seatbelt. Each group has an "Led ON" checkbox and a
 * length field. The constructor lays the controls out and tags the panel with its settings type.
 * BindControls hands the editors and the inherited bindingSource to CommonBinding. ValidateData
 * runs the base check, then the model's own check, then one check per length field, and stops at
 * the first failure.
 */
namespace telbeZo.Modules.Settings.Devices.Base {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using telbeZo.Common;
    using quaviVia.Settings;

    /// <summary>
    /// Layout nesting: the main layout holds one GroupControl per event type. Each group docks its
    /// own LayoutControl, whose root group stacks that group's editors vertically.
    /// </summary>
    class UCConfigDevicesAdvancedEvents : UCConfigDevicesBase {
        private IContainer components;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private GroupControl groupControl_FaceRecognition;
        private LayoutControlItem layoutControlItem_FaceRecognition;

        private GroupControl groupControl_Sdw;
        private LayoutControl layoutControl_Sdw;
        private LayoutControlGroup layoutControlGroup_Sdw;
        
        private LayoutControl layoutControl_FaceRecognition;
        private LayoutControlGroup layoutControlGroup_FaceRecognition;
        private LayoutControlItem layoutControlItem_Sdw;
        /// <summary>
        /// Only the face recognition and covered camera groups have a trigger checkbox; the other
        /// three groups hold just the LED checkbox and the length field.
        /// </summary>
        private CheckEdit checkEdit_bind_trigger_face_rec_event;
        private LayoutControlItem layoutControlItem1;
        private CheckEdit checkEdit_bind_face_rec_led_on;
        private LayoutControlItem layoutControlItem2;
        private TextEdit textEdit_bind_face_rec_length_event;
        private LayoutControlItem layoutControlItem3;
        private TextEdit textEdit_bind_sdw_length_event;
        private CheckEdit checkEdit_bind_sdw_led_on;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// The designer gives this label placeholder text; the constructor replaces it once the
        /// components exist.
        /// </summary>
        private LabelControl labelControl_AvailableOnly;
        private LayoutControlItem layoutControlItem6;

        private GroupControl groupControl_Distractions;
        private LayoutControlItem layoutControlItem_Distractions;
        private LayoutControl layoutControl_Distractions;
        private TextEdit textEdit_bind_distractions_length_event;
        private CheckEdit checkEdit_bind_distractions_led_on;
        private LayoutControlGroup layoutControlGroup_Distractions;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private GroupControl groupControl_CoveredCamera;
        private LayoutControl layoutControl_CoveredCamera;
        private LayoutControlGroup layoutControlGroup_CoveredCamera;
        private LayoutControlItem layoutControlItem_CoveredCamera;
        private CheckEdit checkEdit_bind_trigger_covered_camera_event;
        private LayoutControlItem layoutControlItem7;
        private TextEdit textEdit_bind_covered_camera_length_event;
        private CheckEdit checkEdit_bind_covered_camera_led_on;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem11;
        private GroupControl groupControl_Seatbelt;
        private LayoutControl layoutControl_Seatbelt;
        private TextEdit textEdit_bind_seatbelt_length_event;
        private CheckEdit checkEdit_bind_seatbelt_led_on;
        private LayoutControlGroup layoutControlGroup_Seatbelt;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem_Seatbelt;

        public UCConfigDevicesAdvancedEvents() {
            this.InitializeComponent();
            // Set after InitializeComponent so the base class sees the advanced events type before
            // any binding or saving it drives.
            this.settingsType = telbeZo.Models.Settings.Devices.SettingsTypes.AdvancedEventsSettings;
            this.labelControl_AvailableOnly.Text = "Available only for X Cameras with GSM Devices attached (requires minimum 2 year contract)";
        }

        protected override void BindControls() {
            CommonBinding.Bind(this, this.bindingSource);
        }

        /// <summary>
        /// Returns false as soon as one check fails, so the user deals with a single problem at a
        /// time.
        /// </summary>
        protected override bool ValidateData() {
            if (!base.ValidateData()) {
                return false;
            }

            string message = string.Empty;
            // A model-level failure is shown as an error box with the model's message. The length
            // fields are not checked until the model passes.
            if (!this.model.ValidateAdvancedEventsSettings(out message)) {
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The five length fields are checked in the order face recognition, safe distance,
            // distractions, covered camera, seatbelt. An empty seatbelt field is only reported
            // once the four before it pass.
            if (!Validation.ValidateTextEdit(this.textEdit_bind_face_rec_length_event, "Please enter the face recognized event length !")) {
                return false;
            }

            if (!Validation.ValidateTextEdit(this.textEdit_bind_sdw_length_event, "Please enter the sdw event length !")) {
                return false;
            }

            if (!Validation.ValidateTextEdit(this.textEdit_bind_distractions_length_event, "Please enter the distractions event length !")) {
                return false;
            }

            if (!Validation.ValidateTextEdit(this.textEdit_bind_covered_camera_length_event, "Please enter the covered camera event length !")) {
                return false;
            }

            if (!Validation.ValidateTextEdit(this.textEdit_bind_seatbelt_length_event, "Please enter the seatbelt event length !")) {
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing) {
            // Releases the components container only when called from Dispose and when it exists,
            // then lets the base control release the rest.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Every length field uses the regex mask [4-9]|[1][0-9]|[2][0-9]|[3][0]. It matches 4 to
        /// 30 whole seconds, so 7, 15 and 30 are accepted while 3 and 31 are not. The mask does not
        /// stop the field from being left empty, which ValidateData checks instead.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl_CoveredCamera = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_CoveredCamera = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_covered_camera_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_covered_camera_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_trigger_covered_camera_event = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_CoveredCamera = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Distractions = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Distractions = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_distractions_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_distractions_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_Distractions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl_AvailableOnly = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_Sdw = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Sdw = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_sdw_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_sdw_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_Sdw = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_FaceRecognition = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_FaceRecognition = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_face_rec_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_face_rec_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_trigger_face_rec_event = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_FaceRecognition = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_Seatbelt = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Seatbelt = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_seatbelt_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_seatbelt_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_Seatbelt = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_FaceRecognition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_CoveredCamera = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Sdw = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Distractions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Seatbelt = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CoveredCamera)).BeginInit();
            this.groupControl_CoveredCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_CoveredCamera)).BeginInit();
            this.layoutControl_CoveredCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_covered_camera_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_covered_camera_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_trigger_covered_camera_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_CoveredCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Distractions)).BeginInit();
            this.groupControl_Distractions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Distractions)).BeginInit();
            this.layoutControl_Distractions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_distractions_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_distractions_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Distractions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Sdw)).BeginInit();
            this.groupControl_Sdw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Sdw)).BeginInit();
            this.layoutControl_Sdw.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_sdw_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_sdw_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Sdw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FaceRecognition)).BeginInit();
            this.groupControl_FaceRecognition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_FaceRecognition)).BeginInit();
            this.layoutControl_FaceRecognition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_face_rec_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_face_rec_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_trigger_face_rec_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_FaceRecognition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Seatbelt)).BeginInit();
            this.groupControl_Seatbelt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Seatbelt)).BeginInit();
            this.layoutControl_Seatbelt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_seatbelt_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_seatbelt_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Seatbelt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FaceRecognition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CoveredCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Sdw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Distractions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Seatbelt)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl_CoveredCamera);
            this.layoutControlMain.Controls.Add(this.groupControl_Distractions);
            this.layoutControlMain.Controls.Add(this.labelControl_AvailableOnly);
            this.layoutControlMain.Controls.Add(this.groupControl_Sdw);
            this.layoutControlMain.Controls.Add(this.groupControl_FaceRecognition);
            this.layoutControlMain.Controls.Add(this.groupControl_Seatbelt);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1132, 144);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // groupControl_CoveredCamera
            // 
            this.groupControl_CoveredCamera.Controls.Add(this.layoutControl_CoveredCamera);
            this.groupControl_CoveredCamera.Location = new System.Drawing.Point(287, 24);
            this.groupControl_CoveredCamera.Name = "groupControl_CoveredCamera";
            this.groupControl_CoveredCamera.Size = new System.Drawing.Size(276, 106);
            this.groupControl_CoveredCamera.TabIndex = 20;
            this.groupControl_CoveredCamera.Text = "Covered Camera";
            // 
            // layoutControl_CoveredCamera
            // 
            this.layoutControl_CoveredCamera.Controls.Add(this.textEdit_bind_covered_camera_length_event);
            this.layoutControl_CoveredCamera.Controls.Add(this.checkEdit_bind_covered_camera_led_on);
            this.layoutControl_CoveredCamera.Controls.Add(this.checkEdit_bind_trigger_covered_camera_event);
            this.layoutControl_CoveredCamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_CoveredCamera.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_CoveredCamera.Name = "layoutControl_CoveredCamera";
            this.layoutControl_CoveredCamera.Root = this.layoutControlGroup_CoveredCamera;
            this.layoutControl_CoveredCamera.Size = new System.Drawing.Size(272, 84);
            this.layoutControl_CoveredCamera.TabIndex = 0;
            this.layoutControl_CoveredCamera.Text = "layoutControl1";
            // 
            // textEdit_bind_covered_camera_length_event
            // 
            this.textEdit_bind_covered_camera_length_event.Location = new System.Drawing.Point(118, 53);
            this.textEdit_bind_covered_camera_length_event.Name = "textEdit_bind_covered_camera_length_event";
            this.textEdit_bind_covered_camera_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_covered_camera_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_covered_camera_length_event.Size = new System.Drawing.Size(147, 20);
            this.textEdit_bind_covered_camera_length_event.StyleController = this.layoutControl_CoveredCamera;
            this.textEdit_bind_covered_camera_length_event.TabIndex = 9;
            // 
            // checkEdit_bind_covered_camera_led_on
            // 
            this.checkEdit_bind_covered_camera_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_covered_camera_led_on.Location = new System.Drawing.Point(7, 30);
            this.checkEdit_bind_covered_camera_led_on.Name = "checkEdit_bind_covered_camera_led_on";
            this.checkEdit_bind_covered_camera_led_on.Properties.Caption = "Led ON";
            this.checkEdit_bind_covered_camera_led_on.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_bind_covered_camera_led_on.StyleController = this.layoutControl_CoveredCamera;
            this.checkEdit_bind_covered_camera_led_on.TabIndex = 8;
            // 
            // checkEdit_bind_trigger_covered_camera_event
            // 
            this.checkEdit_bind_trigger_covered_camera_event.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_trigger_covered_camera_event.Name = "checkEdit_bind_trigger_covered_camera_event";
            this.checkEdit_bind_trigger_covered_camera_event.Properties.Caption = "Trigger an event when inside camera is covered";
            this.checkEdit_bind_trigger_covered_camera_event.Size = new System.Drawing.Size(258, 19);
            this.checkEdit_bind_trigger_covered_camera_event.StyleController = this.layoutControl_CoveredCamera;
            this.checkEdit_bind_trigger_covered_camera_event.TabIndex = 5;
            // 
            // layoutControlGroup_CoveredCamera
            // 
            this.layoutControlGroup_CoveredCamera.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_CoveredCamera.GroupBordersVisible = false;
            this.layoutControlGroup_CoveredCamera.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem11});
            this.layoutControlGroup_CoveredCamera.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_CoveredCamera.Name = "layoutControlGroup_CoveredCamera";
            this.layoutControlGroup_CoveredCamera.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_CoveredCamera.Size = new System.Drawing.Size(272, 84);
            this.layoutControlGroup_CoveredCamera.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkEdit_bind_trigger_covered_camera_event;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(262, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.checkEdit_bind_covered_camera_led_on;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(262, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_bind_covered_camera_length_event;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(262, 28);
            this.layoutControlItem11.Text = "Length (4-30 seconds)";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(108, 13);
            // 
            // groupControl_Distractions
            // 
            this.groupControl_Distractions.Controls.Add(this.layoutControl_Distractions);
            this.groupControl_Distractions.Location = new System.Drawing.Point(753, 24);
            this.groupControl_Distractions.Name = "groupControl_Distractions";
            this.groupControl_Distractions.Size = new System.Drawing.Size(182, 106);
            this.groupControl_Distractions.TabIndex = 19;
            this.groupControl_Distractions.Text = "Fatigue / Distract";
            // 
            // layoutControl_Distractions
            // 
            this.layoutControl_Distractions.Controls.Add(this.textEdit_bind_distractions_length_event);
            this.layoutControl_Distractions.Controls.Add(this.checkEdit_bind_distractions_led_on);
            this.layoutControl_Distractions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Distractions.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Distractions.Name = "layoutControl_Distractions";
            this.layoutControl_Distractions.Root = this.layoutControlGroup_Distractions;
            this.layoutControl_Distractions.Size = new System.Drawing.Size(178, 84);
            this.layoutControl_Distractions.TabIndex = 0;
            this.layoutControl_Distractions.Text = "layoutControl1";
            // 
            // textEdit_bind_distractions_length_event
            // 
            this.textEdit_bind_distractions_length_event.Location = new System.Drawing.Point(118, 30);
            this.textEdit_bind_distractions_length_event.Name = "textEdit_bind_distractions_length_event";
            this.textEdit_bind_distractions_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_distractions_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_distractions_length_event.Size = new System.Drawing.Size(53, 20);
            this.textEdit_bind_distractions_length_event.StyleController = this.layoutControl_Distractions;
            this.textEdit_bind_distractions_length_event.TabIndex = 11;
            // 
            // checkEdit_bind_distractions_led_on
            // 
            this.checkEdit_bind_distractions_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_distractions_led_on.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_distractions_led_on.Name = "checkEdit_bind_distractions_led_on";
            this.checkEdit_bind_distractions_led_on.Properties.Caption = "Led ON";
            this.checkEdit_bind_distractions_led_on.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_bind_distractions_led_on.StyleController = this.layoutControl_Distractions;
            this.checkEdit_bind_distractions_led_on.TabIndex = 10;
            // 
            // layoutControlGroup_Distractions
            // 
            this.layoutControlGroup_Distractions.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Distractions.GroupBordersVisible = false;
            this.layoutControlGroup_Distractions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup_Distractions.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Distractions.Name = "layoutControlGroup_Distractions";
            this.layoutControlGroup_Distractions.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Distractions.Size = new System.Drawing.Size(178, 84);
            this.layoutControlGroup_Distractions.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkEdit_bind_distractions_led_on;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(168, 23);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit_bind_distractions_length_event;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(168, 51);
            this.layoutControlItem10.Text = "Length (4-30 seconds)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(108, 13);
            // 
            // labelControl_AvailableOnly
            // 
            this.labelControl_AvailableOnly.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_AvailableOnly.Appearance.Options.UseFont = true;
            this.labelControl_AvailableOnly.Location = new System.Drawing.Point(7, 7);
            this.labelControl_AvailableOnly.Name = "labelControl_AvailableOnly";
            this.labelControl_AvailableOnly.Size = new System.Drawing.Size(89, 13);
            this.labelControl_AvailableOnly.StyleController = this.layoutControlMain;
            this.labelControl_AvailableOnly.TabIndex = 17;
            this.labelControl_AvailableOnly.Text = "Bla bla bla bla....";
            // 
            // groupControl_Sdw
            // 
            this.groupControl_Sdw.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Sdw.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Sdw.Controls.Add(this.layoutControl_Sdw);
            this.groupControl_Sdw.Location = new System.Drawing.Point(567, 24);
            this.groupControl_Sdw.Name = "groupControl_Sdw";
            this.groupControl_Sdw.Size = new System.Drawing.Size(182, 106);
            this.groupControl_Sdw.TabIndex = 5;
            this.groupControl_Sdw.Text = "Safe Distance Warning";
            // 
            // layoutControl_Sdw
            // 
            this.layoutControl_Sdw.Controls.Add(this.textEdit_bind_sdw_length_event);
            this.layoutControl_Sdw.Controls.Add(this.checkEdit_bind_sdw_led_on);
            this.layoutControl_Sdw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Sdw.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Sdw.Name = "layoutControl_Sdw";
            this.layoutControl_Sdw.Root = this.layoutControlGroup_Sdw;
            this.layoutControl_Sdw.Size = new System.Drawing.Size(178, 84);
            this.layoutControl_Sdw.TabIndex = 0;
            this.layoutControl_Sdw.Text = "layoutControl1";
            // 
            // textEdit_bind_sdw_length_event
            // 
            this.textEdit_bind_sdw_length_event.Location = new System.Drawing.Point(118, 30);
            this.textEdit_bind_sdw_length_event.Name = "textEdit_bind_sdw_length_event";
            this.textEdit_bind_sdw_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_sdw_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_sdw_length_event.Size = new System.Drawing.Size(53, 20);
            this.textEdit_bind_sdw_length_event.StyleController = this.layoutControl_Sdw;
            this.textEdit_bind_sdw_length_event.TabIndex = 9;
            // 
            // checkEdit_bind_sdw_led_on
            // 
            this.checkEdit_bind_sdw_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_sdw_led_on.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_sdw_led_on.Name = "checkEdit_bind_sdw_led_on";
            this.checkEdit_bind_sdw_led_on.Properties.Caption = "Led ON";
            this.checkEdit_bind_sdw_led_on.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_bind_sdw_led_on.StyleController = this.layoutControl_Sdw;
            this.checkEdit_bind_sdw_led_on.TabIndex = 8;
            // 
            // layoutControlGroup_Sdw
            // 
            this.layoutControlGroup_Sdw.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Sdw.GroupBordersVisible = false;
            this.layoutControlGroup_Sdw.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup_Sdw.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Sdw.Name = "layoutControlGroup_Sdw";
            this.layoutControlGroup_Sdw.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Sdw.Size = new System.Drawing.Size(178, 84);
            this.layoutControlGroup_Sdw.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit_bind_sdw_led_on;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(168, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_bind_sdw_length_event;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(168, 51);
            this.layoutControlItem5.Text = "Length (4-30 seconds)";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(108, 13);
            // 
            // groupControl_FaceRecognition
            // 
            this.groupControl_FaceRecognition.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_FaceRecognition.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FaceRecognition.Controls.Add(this.layoutControl_FaceRecognition);
            this.groupControl_FaceRecognition.Location = new System.Drawing.Point(7, 24);
            this.groupControl_FaceRecognition.Name = "groupControl_FaceRecognition";
            this.groupControl_FaceRecognition.Size = new System.Drawing.Size(276, 106);
            this.groupControl_FaceRecognition.TabIndex = 4;
            this.groupControl_FaceRecognition.Text = "Face Recognition";
            // 
            // layoutControl_FaceRecognition
            // 
            this.layoutControl_FaceRecognition.Controls.Add(this.textEdit_bind_face_rec_length_event);
            this.layoutControl_FaceRecognition.Controls.Add(this.checkEdit_bind_face_rec_led_on);
            this.layoutControl_FaceRecognition.Controls.Add(this.checkEdit_bind_trigger_face_rec_event);
            this.layoutControl_FaceRecognition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_FaceRecognition.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_FaceRecognition.Name = "layoutControl_FaceRecognition";
            this.layoutControl_FaceRecognition.Root = this.layoutControlGroup_FaceRecognition;
            this.layoutControl_FaceRecognition.Size = new System.Drawing.Size(272, 84);
            this.layoutControl_FaceRecognition.TabIndex = 0;
            this.layoutControl_FaceRecognition.Text = "layoutControl1";
            // 
            // textEdit_bind_face_rec_length_event
            // 
            this.textEdit_bind_face_rec_length_event.Location = new System.Drawing.Point(118, 53);
            this.textEdit_bind_face_rec_length_event.Name = "textEdit_bind_face_rec_length_event";
            this.textEdit_bind_face_rec_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_face_rec_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_face_rec_length_event.Size = new System.Drawing.Size(147, 20);
            this.textEdit_bind_face_rec_length_event.StyleController = this.layoutControl_FaceRecognition;
            this.textEdit_bind_face_rec_length_event.TabIndex = 8;
            // 
            // checkEdit_bind_face_rec_led_on
            // 
            this.checkEdit_bind_face_rec_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_face_rec_led_on.Location = new System.Drawing.Point(7, 30);
            this.checkEdit_bind_face_rec_led_on.Name = "checkEdit_bind_face_rec_led_on";
            this.checkEdit_bind_face_rec_led_on.Properties.Caption = "Led ON";
            this.checkEdit_bind_face_rec_led_on.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_bind_face_rec_led_on.StyleController = this.layoutControl_FaceRecognition;
            this.checkEdit_bind_face_rec_led_on.TabIndex = 7;
            // 
            // checkEdit_bind_trigger_face_rec_event
            // 
            this.checkEdit_bind_trigger_face_rec_event.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_trigger_face_rec_event.Name = "checkEdit_bind_trigger_face_rec_event";
            this.checkEdit_bind_trigger_face_rec_event.Properties.Caption = "Trigger an event when driver face is recognized";
            this.checkEdit_bind_trigger_face_rec_event.Size = new System.Drawing.Size(258, 19);
            this.checkEdit_bind_trigger_face_rec_event.StyleController = this.layoutControl_FaceRecognition;
            this.checkEdit_bind_trigger_face_rec_event.TabIndex = 4;
            // 
            // layoutControlGroup_FaceRecognition
            // 
            this.layoutControlGroup_FaceRecognition.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_FaceRecognition.GroupBordersVisible = false;
            this.layoutControlGroup_FaceRecognition.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup_FaceRecognition.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_FaceRecognition.Name = "layoutControlGroup_FaceRecognition";
            this.layoutControlGroup_FaceRecognition.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_FaceRecognition.Size = new System.Drawing.Size(272, 84);
            this.layoutControlGroup_FaceRecognition.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_bind_trigger_face_rec_event;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(262, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEdit_bind_face_rec_led_on;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(262, 23);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_bind_face_rec_length_event;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(262, 28);
            this.layoutControlItem3.Text = "Length (4-30 seconds)";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(108, 13);
            // 
            // groupControl_Seatbelt
            // 
            this.groupControl_Seatbelt.Controls.Add(this.layoutControl_Seatbelt);
            this.groupControl_Seatbelt.Location = new System.Drawing.Point(939, 24);
            this.groupControl_Seatbelt.Name = "groupControl_Seatbelt";
            this.groupControl_Seatbelt.Size = new System.Drawing.Size(182, 106);
            this.groupControl_Seatbelt.TabIndex = 19;
            this.groupControl_Seatbelt.Text = "Seatbelt";
            // 
            // layoutControl_Seatbelt
            // 
            this.layoutControl_Seatbelt.Controls.Add(this.textEdit_bind_seatbelt_length_event);
            this.layoutControl_Seatbelt.Controls.Add(this.checkEdit_bind_seatbelt_led_on);
            this.layoutControl_Seatbelt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Seatbelt.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Seatbelt.Name = "layoutControl_Seatbelt";
            this.layoutControl_Seatbelt.Root = this.layoutControlGroup_Seatbelt;
            this.layoutControl_Seatbelt.Size = new System.Drawing.Size(178, 84);
            this.layoutControl_Seatbelt.TabIndex = 0;
            this.layoutControl_Seatbelt.Text = "layoutControl1";
            // 
            // textEdit_bind_seatbelt_length_event
            // 
            this.textEdit_bind_seatbelt_length_event.Location = new System.Drawing.Point(118, 30);
            this.textEdit_bind_seatbelt_length_event.Name = "textEdit_bind_seatbelt_length_event";
            this.textEdit_bind_seatbelt_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_seatbelt_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_seatbelt_length_event.Size = new System.Drawing.Size(53, 20);
            this.textEdit_bind_seatbelt_length_event.StyleController = this.layoutControl_Seatbelt;
            this.textEdit_bind_seatbelt_length_event.TabIndex = 11;
            // 
            // checkEdit_bind_seatbelt_led_on
            // 
            this.checkEdit_bind_seatbelt_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_seatbelt_led_on.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_seatbelt_led_on.Name = "checkEdit_bind_seatbelt_led_on";
            this.checkEdit_bind_seatbelt_led_on.Properties.Caption = "Led ON";
            this.checkEdit_bind_seatbelt_led_on.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_bind_seatbelt_led_on.StyleController = this.layoutControl_Seatbelt;
            this.checkEdit_bind_seatbelt_led_on.TabIndex = 10;
            // 
            // layoutControlGroup_Seatbelt
            // 
            this.layoutControlGroup_Seatbelt.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Seatbelt.GroupBordersVisible = false;
            this.layoutControlGroup_Seatbelt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup_Seatbelt.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Seatbelt.Name = "layoutControlGroup_Seatbelt";
            this.layoutControlGroup_Seatbelt.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Seatbelt.Size = new System.Drawing.Size(178, 84);
            this.layoutControlGroup_Seatbelt.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.checkEdit_bind_seatbelt_led_on;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem9";
            this.layoutControlItem12.Size = new System.Drawing.Size(168, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit_bind_seatbelt_length_event;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem13.Name = "layoutControlItem10";
            this.layoutControlItem13.Size = new System.Drawing.Size(168, 51);
            this.layoutControlItem13.Text = "Length (4-30 seconds)";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_FaceRecognition,
            this.layoutControlItem6,
            this.layoutControlItem_CoveredCamera,
            this.layoutControlItem_Sdw,
            this.layoutControlItem_Distractions,
            this.layoutControlItem_Seatbelt});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1132, 144);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_FaceRecognition
            // 
            this.layoutControlItem_FaceRecognition.Control = this.groupControl_FaceRecognition;
            this.layoutControlItem_FaceRecognition.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem_FaceRecognition.MaxSize = new System.Drawing.Size(280, 110);
            this.layoutControlItem_FaceRecognition.MinSize = new System.Drawing.Size(280, 110);
            this.layoutControlItem_FaceRecognition.Name = "layoutControlItem_FaceRecognition";
            this.layoutControlItem_FaceRecognition.Size = new System.Drawing.Size(280, 117);
            this.layoutControlItem_FaceRecognition.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_FaceRecognition.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_FaceRecognition.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.labelControl_AvailableOnly;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1122, 17);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem_CoveredCamera
            // 
            this.layoutControlItem_CoveredCamera.Control = this.groupControl_CoveredCamera;
            this.layoutControlItem_CoveredCamera.Location = new System.Drawing.Point(280, 17);
            this.layoutControlItem_CoveredCamera.MaxSize = new System.Drawing.Size(280, 110);
            this.layoutControlItem_CoveredCamera.MinSize = new System.Drawing.Size(280, 110);
            this.layoutControlItem_CoveredCamera.Name = "layoutControlItem_CoveredCamera";
            this.layoutControlItem_CoveredCamera.Size = new System.Drawing.Size(280, 117);
            this.layoutControlItem_CoveredCamera.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_CoveredCamera.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_CoveredCamera.TextVisible = false;
            // 
            // layoutControlItem_Sdw
            // 
            this.layoutControlItem_Sdw.Control = this.groupControl_Sdw;
            this.layoutControlItem_Sdw.Location = new System.Drawing.Point(560, 17);
            this.layoutControlItem_Sdw.MaxSize = new System.Drawing.Size(186, 110);
            this.layoutControlItem_Sdw.MinSize = new System.Drawing.Size(186, 110);
            this.layoutControlItem_Sdw.Name = "layoutControlItem_Sdw";
            this.layoutControlItem_Sdw.Size = new System.Drawing.Size(186, 117);
            this.layoutControlItem_Sdw.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Sdw.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Sdw.TextVisible = false;
            // 
            // layoutControlItem_Distractions
            // 
            this.layoutControlItem_Distractions.Control = this.groupControl_Distractions;
            this.layoutControlItem_Distractions.Location = new System.Drawing.Point(746, 17);
            this.layoutControlItem_Distractions.MaxSize = new System.Drawing.Size(186, 110);
            this.layoutControlItem_Distractions.MinSize = new System.Drawing.Size(186, 110);
            this.layoutControlItem_Distractions.Name = "layoutControlItem_Distractions";
            this.layoutControlItem_Distractions.Size = new System.Drawing.Size(186, 117);
            this.layoutControlItem_Distractions.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Distractions.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Distractions.TextVisible = false;
            // 
            // layoutControlItem_Seatbelt
            // 
            this.layoutControlItem_Seatbelt.Control = this.groupControl_Seatbelt;
            this.layoutControlItem_Seatbelt.CustomizationFormText = "layoutControlItem_Distractions";
            this.layoutControlItem_Seatbelt.Location = new System.Drawing.Point(932, 17);
            this.layoutControlItem_Seatbelt.MaxSize = new System.Drawing.Size(186, 110);
            this.layoutControlItem_Seatbelt.MinSize = new System.Drawing.Size(186, 110);
            this.layoutControlItem_Seatbelt.Name = "layoutControlItem_Seatbelt";
            this.layoutControlItem_Seatbelt.Size = new System.Drawing.Size(190, 117);
            this.layoutControlItem_Seatbelt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Seatbelt.Text = "layoutControlItem_Distractions";
            this.layoutControlItem_Seatbelt.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Seatbelt.TextVisible = false;
            // 
            // UCConfigDevicesAdvancedEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCConfigDevicesAdvancedEvents";
            this.Size = new System.Drawing.Size(1132, 144);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_CoveredCamera)).EndInit();
            this.groupControl_CoveredCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_CoveredCamera)).EndInit();
            this.layoutControl_CoveredCamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_covered_camera_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_covered_camera_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_trigger_covered_camera_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_CoveredCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Distractions)).EndInit();
            this.groupControl_Distractions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Distractions)).EndInit();
            this.layoutControl_Distractions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_distractions_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_distractions_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Distractions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Sdw)).EndInit();
            this.groupControl_Sdw.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Sdw)).EndInit();
            this.layoutControl_Sdw.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_sdw_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_sdw_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Sdw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FaceRecognition)).EndInit();
            this.groupControl_FaceRecognition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_FaceRecognition)).EndInit();
            this.layoutControl_FaceRecognition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_face_rec_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_face_rec_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_trigger_face_rec_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_FaceRecognition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Seatbelt)).EndInit();
            this.groupControl_Seatbelt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Seatbelt)).EndInit();
            this.layoutControl_Seatbelt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_seatbelt_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_seatbelt_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Seatbelt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FaceRecognition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CoveredCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Sdw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Distractions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Seatbelt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
