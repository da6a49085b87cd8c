/*
 * A base user control for drive-pad screens that turns model events into DevExpress alert pop-ups.
 * The constructor fetches the model, links it back to this control and subscribes to its Error
 * event. The camera connect and disconnect handlers are attached only once OnTransitionCompleted
 * runs, and OnDisposing detaches them. Every alert, error or info, goes through WriteAlert, and
 * AlertControl_BeforeFormShow sizes each alert form just before it appears.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;

using quaviVia;
using quaviVia.DrivePad;
using quaviVia.DevExpressEx.Dpi;
using quaviVia.Settings;

using telbeZo.Common;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.Settings;

namespace telbeZo.Modules.DrivePad.Base {
    public class UCStandardDrivePad : UCStandard {
        private DrivePadBaseModel model;

        /// <summary>
        /// This is null when the model is not a DrivePadConnectionModel. OnTransitionCompleted and
        /// OnDisposing both branch on it the same way, so handlers are removed from the same object
        /// they were added to.
        /// </summary>
        private DrivePadConnectionModel connectionModel => model as DrivePadConnectionModel;

        private IContainer components;
        private AlertControl alertControlError;
        private AlertControl alertControlInfo;
        /// <summary>
        /// These are unscaled sizes that subclasses may change. They are rescaled for the current
        /// DPI each time an alert form is about to show.
        /// </summary>
        protected int alertErrorWidth = 300;
        protected int alertErrorHeight = 150;
        protected int alertInfoWidth = 300;
        protected int alertInfoHeight = 100;

        protected UCStandardDrivePad() {
            InitializeComponent();
        }

        protected UCStandardDrivePad(Func<DrivePadBaseModel> modelInjector)
            : base(modelInjector) {
            InitializeComponent();
            // The model comes from the injector passed to the base constructor, so it can only be
            // read after that constructor has run.
            model = this.GetModel<DrivePadBaseModel>();
            model.ParentControl = this;

            model.Error += WriteError;
            alertControlError.BeforeFormShow += AlertControl_BeforeFormShow;
            alertControlInfo.BeforeFormShow += AlertControl_BeforeFormShow;
        }

        /// <summary>
        /// Camera handlers are attached here, not in the constructor, so connection alerts only
        /// start after the screen transition has finished.
        /// </summary>
        protected internal override void OnTransitionCompleted() {
            base.OnTransitionCompleted();
            if (connectionModel == null) {
                model.CameraConnected += WriteCameraConnected;
                model.CameraDisconnected += WriteCameraDisconnected;
            }
            else {
                connectionModel.CameraConnected += WriteCameraConnected;
                connectionModel.CameraDisconnected += WriteCameraDisconnected;
            }
        }

        /// <summary>
        /// Subscriptions are dropped before base.OnDisposing runs. The wait form and any alert
        /// forms still open are then closed so none outlive the control.
        /// </summary>
        protected override void OnDisposing() {
            if (connectionModel == null) {
                model.CameraConnected -= WriteCameraConnected;
                model.CameraDisconnected -= WriteCameraDisconnected;
            }
            else {
                connectionModel.CameraConnected -= WriteCameraConnected;
                connectionModel.CameraDisconnected -= WriteCameraDisconnected;
            }

            model.Error -= WriteError;
            alertControlError.BeforeFormShow -= AlertControl_BeforeFormShow;
            alertControlInfo.BeforeFormShow -= AlertControl_BeforeFormShow;
            base.OnDisposing();
            WaitManager.CloseForm();
            AlertManager.CloseForms(alertControlError);
            AlertManager.CloseForms(alertControlInfo);
        }

        /// <summary>
        /// This is virtual so a derived screen can replace the default info alert, as the diagnose
        /// dashboard does.
        /// </summary>
        protected virtual void WriteCameraConnected(object sender, EventArgs e) {
            Image alertImage = Properties.Resources.drive_pad_device_connected;
            WriteAlert(alertControlInfo, "The device has been connected", "", alertImage);
        }

        /// <summary>
        /// A lost connection is reported through the error alert, with red caption styling, rather
        /// than the info alert.
        /// </summary>
        protected virtual void WriteCameraDisconnected(object sender, EventArgs e) {
            string error = "Lost Connection";
            string errorDetails = "The Wi-Fi connection has been lost." + Environment.NewLine;
            errorDetails += "Please wait until a new connection will be established.";
            WriteError(error, errorDetails);
        }

        protected void WriteError(string error, string errorDetails) {
            WriteAlert(alertControlError, error, errorDetails,
                Properties.Resources.validation_failed);
        }

        protected void WriteInfo(string caption, string content, Image image) {
            WriteAlert(alertControlInfo, caption, content, image);
        }

        /// <summary>
        /// Closes any alert forms of either kind that are still on screen.
        /// </summary>
        protected void ClearAlerts()
        {
            AlertManager.CloseForms(alertControlError);
            AlertManager.CloseForms(alertControlInfo);
        }

        /// <summary>
        /// Adapts the model's Error event signature to the string-based WriteError overload.
        /// </summary>
        private void WriteError(object sender, ErrorArgs e) {
            WriteError(e.error, e.errorDetails);
        }

        private void WriteAlert(AlertControl alertControl, string alertCaption, string alertContent, Image alertImage) {
            Action displayAction = delegate {
                // FindForm returns null while the control is not placed on a form. In that case
                // the alert is dropped without being shown.
                Form parentForm = FindForm();
                if (parentForm != null) {
                    AlertInfo info = new AlertInfo(alertCaption, alertContent);
                    // A null image leaves the AlertInfo default in place instead of overwriting
                    // it.
                    if (alertImage != null) {
                        info.Image = alertImage;
                    }

                    alertControl.Show(parentForm, info);
                }
            };

            // The display step is wrapped in a delegate and handed to ControlExt.SafeInvoke, the
            // same pattern the dashboard uses for its tile text.
            ControlExt.SafeInvoke(this, displayAction, true);
        }

        /// <summary>
        /// The sender decides which size pair applies. Both width and height are rescaled with the
        /// same RescaleHeightNewDpi helper. OpacityLevel 1 makes the form fully opaque.
        /// </summary>
        private void AlertControl_BeforeFormShow(object sender, AlertFormEventArgs e) {
            if (sender.Equals(alertControlError)) {
                int width = (int) DpiManager.RescaleHeightNewDpi(alertErrorWidth);
                int height = (int) DpiManager.RescaleHeightNewDpi(alertErrorHeight);
                e.AlertForm.Size = new Size(width, height);
                e.AlertForm.OpacityLevel = 1;
            }
            else if (sender.Equals(alertControlInfo)) {
                int width = (int)DpiManager.RescaleHeightNewDpi(alertInfoWidth);
                int height = (int)DpiManager.RescaleHeightNewDpi(alertInfoHeight);
                e.AlertForm.Size = new Size(width, height);
                e.AlertForm.OpacityLevel = 1;
            }
        }

        /// <summary>
        /// Frees the designer container, which owns both AlertControl instances created in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.alertControlError = new AlertControl(this.components);
            this.alertControlInfo = new AlertControl(this.components);

            this.SuspendLayout();

            this.panelBottom.Appearance.BackColor = Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new Size(956, 50);
            this.panelTop.Size = new Size(956, 30);

            #region Alert Control Error
            this.alertControlError.AllowHotTrack = false;
            this.alertControlError.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.alertControlError.AppearanceCaption.ForeColor = Color.Red;
            this.alertControlError.AppearanceCaption.Options.UseFont = true;
            this.alertControlError.AppearanceCaption.Options.UseForeColor = true;
            this.alertControlError.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.alertControlError.AppearanceHotTrackedText.Options.UseFont = true;
            this.alertControlError.AppearanceText.Options.UseTextOptions = true;
            this.alertControlError.AppearanceText.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.alertControlError.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControlError.AutoFormDelay = 5000;
            this.alertControlError.FormShowingEffect = AlertFormShowingEffect.MoveHorizontal;
            #endregion
            #region Alert Control Info
            this.alertControlInfo.AllowHotTrack = false;
            this.alertControlInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.alertControlInfo.AppearanceCaption.ForeColor = Color.Green;
            this.alertControlInfo.AppearanceCaption.Options.UseFont = true;
            this.alertControlInfo.AppearanceCaption.Options.UseForeColor = true;
            this.alertControlInfo.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.alertControlInfo.AppearanceHotTrackedText.Options.UseFont = true;
            this.alertControlInfo.AppearanceText.Options.UseTextOptions = true;
            this.alertControlInfo.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControlInfo.AutoFormDelay = 5000;
            this.alertControlInfo.FormShowingEffect = AlertFormShowingEffect.MoveHorizontal;
            #endregion
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCStandardDrivePad";

            this.ResumeLayout(false);
        }
        #endregion
    }
}
