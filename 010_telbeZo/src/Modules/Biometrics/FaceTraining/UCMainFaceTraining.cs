/*
 * Drives a face-enrolment screen: the user picks a camera, starts it, extracts face samples into a
 * gallery and saves them for a driver. The constructor hands the camera list, face view and
 * gallery controls to a shared FaceTrainingModel and subscribes to its events. Those handlers
 * switch bottom-panel buttons and show alerts, so button state follows the load status, the camera
 * state and the template count rather than the clicks themselves. A wait form opened in the
 * constructor stays up until the model reports its load status. When the model carries loadParams,
 * the screen serves that one driver and returns to the previous screen after saving; otherwise the
 * driver is chosen from a list, which is reset and reloaded after each save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using quaviVia.Biometrics.Faces;
using quaviVia.Biometrics.FacesOld;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Biometrics.FaceTraining;
using telbeZo.Properties;

namespace telbeZo.Modules.Biometrics.FaceTraining
{
    /// <summary>
    /// Derives from UCStandard, which supplies panelBottom, panelTop, Caption, GetModel, GoBack and
    /// the InitializeBottomPanel and LoadData hooks used below.
    /// </summary>
    public class UCMainFaceTraining : UCStandard
    {
        #region Members

        /// <summary>
        /// The model built by the factory passed to the base constructor and fetched back with
        /// GetModel; the driver list and this screen share it.
        /// </summary>
        private FaceTrainingModel model;
        private IContainer components;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private FaceControl faceControl;
        private LayoutControlItem layoutControlItem1;
        private FaceGalleryControlOld faceGalleryControl;
        private FacesCamerasList facesCamerasList;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private AlertControl alertControl;
        private UCUsersFacesList uDrivers;
        private LayoutControlItem layoutControlItem_Driver;
        private SimpleButton btnAddDriver;
        private LayoutControlItem layoutControlItem_AddDriver;

        #endregion Members

        #region Constructor

        /// <summary>
        /// The wait form shown here is closed only in the SendDataStatus handler, so the model must
        /// raise that event after loading or the form stays open.
        /// </summary>
        public UCMainFaceTraining() : base(CreateModel<FaceTrainingModel>)
        {
            WaitManager.ShowForm();
            InitializeComponent();

            Caption = "Learning Faces";

            // Set Model
            this.model = GetModel<FaceTrainingModel>();

            // Set Events
            this.model.SendDataStatus += new EventHandler<LoadDataStatusArgs>(LoadData);
            // Camera, extraction, template and error notifications all come back as events; the
            // handlers that touch buttons wrap their work in SafeInvoke.
            this.model.CameraStarted += new EventHandler(CameraStarted);
            this.model.CameraStopped += new EventHandler(CameraStopped);
            this.model.FaceExtracted += new EventHandler(FaceExtracted);
            this.model.TemplateCountChanged += new EventHandler<FaceTemplateCountChangedEventArgs>(TemplateCountChanged);
            this.model.FacesError += new EventHandler<quaviVia.Biometrics.FacesOld.ErrorEventArgs>(WriteError);
            // The model receives the visual controls and drives them directly, so camera frames
            // and extracted faces never pass through this class.
            this.model.FacesCamerasList = facesCamerasList;
            this.model.FaceControl = faceControl;
            this.model.FaceGalleryControl = faceGalleryControl;
            // The driver list reads and writes the same model instance as this screen.
            uDrivers.BaseModel = model;

            // Create Driver
            btnAddDriver.Click += (s, e) =>
            {
                this.model.LaunchUserEdit(null);
            };

            // Set Defaults
            faceGalleryControl.SelectionColor = ColorsManager.SelectionColor;
            // Every alert this control shows passes through AlertControl_BeforeFormShow, which
            // fixes its size.
            alertControl.BeforeFormShow += new AlertFormEventHandler(AlertControl_BeforeFormShow);
        }

        #endregion

        #region CreateModel Stuff

        /// <summary>
        /// With loadParams set, the driver is already known, so the driver picker and the add
        /// button are hidden for good and the caption gets the driver's name. The outcome of
        /// LoadDataAsync is reported through SendDataStatus, not through this await.
        /// </summary>
        protected override async void LoadData()
        {
            // Set Driver
            if (this.model.loadParams != null)
            {
                Caption = "Lerning Faces for " + this.model.loadParams.driverName;
                this.layoutControlItem_Driver.Visibility = LayoutVisibility.Never;
                this.layoutControlItem_AddDriver.Visibility = LayoutVisibility.Never;
            }

            // Load Data
            await this.model.LoadDataAsync(null);
        }

        /// <summary>
        /// Runs once loading ends. The status decides the buttons; any status other than OK also
        /// raises an alert, and statuses other than the two tested below produce one with empty
        /// caption and text.
        /// </summary>
        private void LoadData(object sender, LoadDataStatusArgs e)
        {
            // Close Wait Dialog
            WaitManager.CloseForm();

            // Set Access
            CheckPermissions(e.status);

            // Show Warrning if is not OK
            if (e.status != LoadDataStatus.OK)
            {
                string alertCaption = "";
                string alertContent = "";

                if (e.status == LoadDataStatus.DeviceDriverNotFound)
                {
                    alertCaption = "Error";
                    alertContent = "Unable to load the face recognition license !" + Environment.NewLine;
                    alertContent += "Please contact Brivedor Support for more details.";
                }
                else if (e.status == LoadDataStatus.CamerasNotFound)
                {
                    alertCaption = "No camera found";
                    alertContent = "Please plugin the Brivedor Camera and click on Refresh button";
                }

                // Write Alert
                WriteAlert(alertCaption, alertContent, null);
            }
        }

        /// <summary>
        /// Called after a save without awaiting, so the save path continues while the user list
        /// reloads.
        /// </summary>
        private async void ReloadUsers()
        {
            // Reload Data
            await this.model.ReloadUsers();
        }
        #endregion CreateModel Stuff

        #region Events

        /// <summary>
        /// Removing a freshly created delegate still detaches the handler added in the constructor,
        /// because delegate removal matches on target and method. Open alert forms are closed after
        /// the base disposal runs.
        /// </summary>
        protected override void OnDisposing()
        {
            // Dispose Events
            this.model.SendDataStatus -= new EventHandler<LoadDataStatusArgs>(LoadData);
            this.model.CameraStarted -= new EventHandler(CameraStarted);
            this.model.CameraStopped -= new EventHandler(CameraStopped);
            this.model.FaceExtracted -= new EventHandler(FaceExtracted);
            this.model.TemplateCountChanged -= new EventHandler<FaceTemplateCountChangedEventArgs>(TemplateCountChanged);
            this.model.FacesError -= new EventHandler<quaviVia.Biometrics.FacesOld.ErrorEventArgs>(WriteError);

            base.OnDisposing();

            // Close All Alert Forms
            AlertManager.CloseForms(alertControl);
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Find all Cameras from the PC and put them into a list for later use
        /// </summary>
        private void RefreshCameraList()
        {
            // A found camera maps to OK, which shows the camera button and hides Refresh; none
            // found keeps Refresh visible so the user can retry after plugging one in.
            bool result = this.model.RefreshCameraList();

            if (result)
                CheckPermissions(LoadDataStatus.OK);
            else
                CheckPermissions(LoadDataStatus.CamerasNotFound);
        }

        /// <summary>
        /// Start or Stop the camera
        /// </summary>
        private void RunCamera()
        {
            // The model toggles the camera; the button text changes only when it raises
            // CameraStarted or CameraStopped.
            this.model.RunCamera();
        }

        /// <summary>
        /// Extract the face from the image
        /// </summary>
        private void ExtractFace()
        {
            // Show Wait Dialog
            WaitManager.ShowForm();

            // The wait form stays open until a model event arrives: WriteError closes it on
            // failure, and FaceExtracted calls WaitManager again with its message.
            this.model.ExtractFace();
        }

        /// <summary>
        /// Set Permissions for each button
        /// </summary>
        private void CheckPermissions(LoadDataStatus status)
        {
            // Show Refresh button
            if (status == LoadDataStatus.CamerasNotFound)
                this.panelBottom.EnableButton("BtnRefresh");
            else
                this.panelBottom.DisableButton("BtnRefresh", DisableScope.Hide);


            // Extract and Save are disabled under every status; only CameraStarted and
            // TemplateCountChanged turn them on later.
            if (status == LoadDataStatus.OK)
            {
                // Show Start/Stop Camera button
                this.panelBottom.EnableButton("BtnCamera");
                this.panelBottom.DisableButton("BtnExtract");
                this.panelBottom.DisableButton("BtnSave");
            }
            else
            {
                this.panelBottom.DisableButton("BtnCamera");
                this.panelBottom.DisableButton("BtnExtract");
                this.panelBottom.DisableButton("BtnSave");
            }
        }

        /// <summary>
        /// Change Start to Stop for the Camera button
        /// </summary>
        private void CameraStarted(object sender, EventArgs e)
        {
            // One button reads Start or Stop according to the last camera event, and extraction is
            // only offered while the camera runs.
            Action action = () =>
            {
                this.panelBottom.ChangeText("BtnCamera", "Stop Camera");
                this.panelBottom.EnableButton("BtnExtract");
            };

            this.SafeInvoke(action);
        }

        /// <summary>
        /// Change Stop to Start for the Camera button
        /// </summary>
        private void CameraStopped(object sender, EventArgs e)
        {
            Action action = () =>
            {
                this.panelBottom.ChangeText("BtnCamera", "Start Camera");
                // Save is left as it was, so templates already gathered can still be saved with
                // the camera off.
                this.panelBottom.DisableButton("BtnExtract");
            };

            this.SafeInvoke(action);
        }

        /// <summary>
        /// Event for when the face was extracted
        /// </summary>
        private void FaceExtracted(object sender, EventArgs e)
        {
            WaitManager.ShowForm("The face has been extracted !");
        }

        /// <summary>
        /// Event for when the face was add to template count
        /// </summary>
        private void TemplateCountChanged(object sender, FaceTemplateCountChangedEventArgs e)
        {
            Action action = () =>
            {
                // Save turns on once enough templates exist; with a minimum of 5, a count of 4
                // keeps it disabled and a count of 5 enables it.
                if (e.templates >= MainSettings.MinimumFacesTraining)
                    this.panelBottom.EnableButton("BtnSave");
                else
                    this.panelBottom.DisableButton("BtnSave");
            };

            this.SafeInvoke(action);
        }

        /// <summary>
        /// Write Error or Warnings
        /// </summary>
        private void WriteError(object sender, quaviVia.Biometrics.FacesOld.ErrorEventArgs e)
        {
            // Close Wait Form
            WaitManager.CloseForm();

            // An error type outside the three tested below leaves caption, text and image empty,
            // yet an alert is still shown.
            string alertCaption = string.Empty;
            string alertContent = string.Empty;
            Image alertImage = null;

            if (e.errorType == FaceErrorType.Warning)
            {
                alertCaption = "Warning";
                alertContent = e.errorMessage;
            }
            else if (e.errorType == FaceErrorType.Error)
            {
                alertCaption = "Error";
                alertContent = e.errorMessage;
            }
            else if (e.errorType == FaceErrorType.Extract)
            {
                alertCaption = "Extract Error";
                alertContent = "Unable to extract the driver's face" + Environment.NewLine;
                alertContent += "Error message: " + e.errorMessage + Environment.NewLine;
                alertContent += "Please try again !";
                // Only extraction failures carry an image; warnings and general errors show text
                // alone.
                alertImage = Resources.validation_failed;
            }

            // Show Alert
            WriteAlert(alertCaption, alertContent, alertImage);
        }

        /// <summary>
        /// Write Alert
        /// </summary>
        private void WriteAlert(string alertCaption, string alertContent, Image alertImage)
        {
            Action action = () =>
            {
                // If the control is not yet placed on a form, FindForm returns null and the alert
                // is dropped without being shown.
                var mainForm = FindForm();

                if (mainForm != null)
                {
                    AlertInfo info = new AlertInfo(alertCaption, alertContent);

                    if (alertImage != null)
                        info.Image = alertImage;

                    alertControl.Show(mainForm, info);
                }
            };

            this.SafeInvoke(action);
        }

        private void AlertControl_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            // Forces every alert window to 300 by 100 pixels, whatever its content.
            e.AlertForm.Size = new Size(300, 100);
        }

        /// <summary>
        /// Save the Faces into Database
        /// </summary>
        private void SaveFaces()
        {
            // Validate Form
            if (!ValidateForm())
                return;

            // Show Wait Dialog
            WaitManager.ShowForm();

            // Without loadParams the driver id comes from the picker; with them the model saves
            // for the driver it was loaded with.
            string errorMessage;
            bool result;

            // Save Faces
            if (this.model.loadParams == null)
                result = this.model.SaveFaces(this.uDrivers.DriverID, out errorMessage);
            else
                result = this.model.SaveFaces(out errorMessage);

            // On success the picker is cleared only in picker mode. The wait form is closed before
            // the three-second success message is shown.
            if (result)
            {
                // Reset Driver
                if (this.model.loadParams == null)
                    this.uDrivers.ResetDriver();

                // Close Wait Dialog
                WaitManager.CloseForm();

                // Display Success Message
                WaitManager.ShowForm("The faces have been saved !", 3000);

                // Go to previous form
                if (this.model.loadParams != null)
                {
                    // Blocks the calling thread for one second, keeping the success message on
                    // screen, before GoBack leaves this screen.
                    Thread.Sleep(1000);
                    GoBack();
                }
                else
                    ReloadUsers();
            }
            else
            {
                // Close Wait Dialog
                WaitManager.CloseForm();

                // Display Error Message
                if (errorMessage != string.Empty)
                    MessageBox.Show(errorMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only picker mode checks a driver, since loadParams already names one; the user stays on
        /// the form when the check fails.
        /// </summary>
        private bool ValidateForm()
        {
            // Validate Driver
            if (this.model.loadParams == null && !this.uDrivers.ValidateDriver())
                return false;

            return true;
        }

        /// <summary>
        /// Put All Buttons in the bottom panel
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            // Create Button List
            var listOfButtons = new List<ButtonInfo>();

            // The Name values are the keys CheckPermissions and the camera and template handlers
            // use to find buttons. Refresh starts hidden until a load reports no cameras.
            listOfButtons.Add
            (
                new ButtonInfo
                {
                    Text = "Refresh Cameras",
                    Name = "BtnRefresh",
                    MouseEventHandler = (s, e) => { RefreshCameraList(); },
                    Visible = false
                }
            );

            listOfButtons.Add
            (
                new ButtonInfo
                {
                    Text = "Start Camera",
                    Name = "BtnCamera",
                    MouseEventHandler = (s, e) => { RunCamera(); }
                }
            );

            listOfButtons.Add
            (
                new ButtonInfo
                {
                    Text = "Extract Face",
                    Name = "BtnExtract",
                    MouseEventHandler = (s, e) => { ExtractFace(); }
                }
            );

            // The caption is built once, so it shows the minimum as it stood when the panel was
            // created.
            listOfButtons.Add
            (
                new ButtonInfo
                {
                    Text = "Save Faces (minimum " + MainSettings.MinimumFacesTraining.ToString() + " required)",
                    Name = "BtnSave",
                    MouseEventHandler = (s, e) => { SaveFaces(); }
                }
            );

            // Initalize Panel
            this.panelBottom.InitializePanel(listOfButtons, 200);
        }

        /// <summary>
        /// Clean Resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns alertControl because it was created with
            // this.components.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer

        /// <summary>
        /// Top row at y=0 holds the camera picker, driver picker and add-driver button; below them,
        /// at y=26, the face view stretches and the gallery keeps a fixed width of 130. The final
        /// SetChildIndex calls put the layout control at index 0, so it fills the space left
        /// between the top and bottom panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.uDrivers = new telbeZo.Modules.Biometrics.FaceTraining.UCUsersFacesList();
            this.faceGalleryControl = new quaviVia.Biometrics.FacesOld.FaceGalleryControlOld();
            this.facesCamerasList = new quaviVia.Biometrics.FacesOld.FacesCamerasList();
            this.faceControl = new quaviVia.Biometrics.FacesOld.FaceControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Driver = new DevExpress.XtraLayout.LayoutControlItem();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.btnAddDriver = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem_AddDriver = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.facesCamerasList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AddDriver)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 598);
            this.panelBottom.Size = new System.Drawing.Size(1025, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1025, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnAddDriver);
            this.layoutControlMain.Controls.Add(this.uDrivers);
            this.layoutControlMain.Controls.Add(this.faceGalleryControl);
            this.layoutControlMain.Controls.Add(this.facesCamerasList);
            this.layoutControlMain.Controls.Add(this.faceControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1025, 568);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // uDrivers
            // 
            this.uDrivers.Location = new System.Drawing.Point(370, 7);
            this.uDrivers.Name = "uDrivers";
            this.uDrivers.Size = new System.Drawing.Size(233, 20);
            this.uDrivers.TabIndex = 7;
            // 
            // faceGalleryControl
            // 
            this.faceGalleryControl.Location = new System.Drawing.Point(892, 33);
            this.faceGalleryControl.Name = "faceGalleryControl";
            this.faceGalleryControl.Size = new System.Drawing.Size(126, 528);
            this.faceGalleryControl.TabIndex = 6;
            // 
            // facesCamerasList
            // 
            this.facesCamerasList.Location = new System.Drawing.Point(79, 7);
            this.facesCamerasList.Name = "facesCamerasList";
            this.facesCamerasList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.facesCamerasList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.facesCamerasList.Size = new System.Drawing.Size(224, 20);
            this.facesCamerasList.StyleController = this.layoutControlMain;
            this.facesCamerasList.TabIndex = 5;
            // 
            // faceControl
            // 
            this.faceControl.Location = new System.Drawing.Point(7, 33);
            this.faceControl.Name = "faceControl";
            this.faceControl.Size = new System.Drawing.Size(881, 528);
            this.faceControl.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem_Driver,
            this.layoutControlItem_AddDriver});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1025, 568);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.faceControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(885, 532);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.faceGalleryControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(885, 26);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(130, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(130, 4);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(130, 532);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.facesCamerasList;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Select camera";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(67, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem_Driver
            // 
            this.layoutControlItem_Driver.Control = this.uDrivers;
            this.layoutControlItem_Driver.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem_Driver.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_Driver.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_Driver.Name = "layoutControlItem_Driver";
            this.layoutControlItem_Driver.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem_Driver.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Driver.Text = "Select driver";
            this.layoutControlItem_Driver.TextSize = new System.Drawing.Size(60, 13);
            // 
            // alertControl
            // 
            this.alertControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.alertControl.AppearanceCaption.Options.UseFont = true;
            this.alertControl.AppearanceCaption.Options.UseForeColor = true;
            this.alertControl.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.alertControl.AppearanceHotTrackedText.Options.UseFont = true;
            this.alertControl.AppearanceText.Options.UseTextOptions = true;
            this.alertControl.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.alertControl.AutoFormDelay = 5000;
            this.alertControl.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
            // 
            // btnAddDriver
            // 
            this.btnAddDriver.Location = new System.Drawing.Point(607, 7);
            this.btnAddDriver.Name = "btnAddDriver";
            this.btnAddDriver.Size = new System.Drawing.Size(146, 22);
            this.btnAddDriver.StyleController = this.layoutControlMain;
            this.btnAddDriver.TabIndex = 8;
            this.btnAddDriver.Text = "Add New Driver";
            // 
            // layoutControlItem_AddDriver
            // 
            this.layoutControlItem_AddDriver.Control = this.btnAddDriver;
            this.layoutControlItem_AddDriver.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem_AddDriver.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_AddDriver.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_AddDriver.Name = "layoutControlItem_AddDriver";
            this.layoutControlItem_AddDriver.Size = new System.Drawing.Size(415, 26);
            this.layoutControlItem_AddDriver.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_AddDriver.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_AddDriver.TextVisible = false;
            // 
            // UCMainFaceTraining
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainFaceTraining";
            this.Size = new System.Drawing.Size(1025, 648);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.facesCamerasList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AddDriver)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Component Designer

        #endregion Methods
    }
}
