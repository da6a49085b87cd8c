/*
 * A user control screen that uploads faces to a cloud service through a FaceUploadModel and shows
 * them in an embedded face list. The constructor gets the model from the base, subscribes to its
 * connection, upload-started and upload-finished events, and gives the same model to the list.
 * LoadData shows a wait form and starts loading. The connection-status handler closes that form
 * and enables or disables the two bottom buttons. The upload events then toggle the Upload button,
 * and leaving during an upload asks for confirmation first. The button names set in
 * InitializeBottomPanel are the keys that the handlers use to find those buttons again.
 */
namespace telbeZo.Modules.DrivePad.FaceUpload {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    

    using telbeZo.Common;
    using telbeZo.Modules.DrivePad.Base;
    using telbeZo.Models.DrivePad.Base;
    using telbeZo.Models.DrivePad.FaceUpload;
    using telbeZo.Models.DrivePad.UploadBaseStation;
    using quaviVia.Settings;
    using DevExpress.Utils;
    using Properties;

    public class UCMainDrivePadFaceUploadCloud : UCStandardDrivePad {

        /// <summary>
        /// Comes from GetModel after the base constructor is given the
        /// CreateModel&lt;FaceUploadModel&gt; factory. Its three events are hooked in the
        /// constructor and unhooked in OnDisposing.
        /// </summary>
        private FaceUploadModel model;
        private IContainer components;

        private UCDrivePadFaceUploadList uDrivePadFaceUploadList;

        public UCMainDrivePadFaceUploadCloud() : base(UCBase.CreateModel<FaceUploadModel>)
        {
            InitializeComponent();

            Caption = "Upload faces to Brivedor Cloud";
            model = GetModel<FaceUploadModel>();

            model.ConnectionStatus += GetConnectionStatus;
            model.UploadStarted += UploadStarted;
            model.UploadFinished += UploadFinished;

            // The list and this screen work on one model instance, so what the list shows comes
            // from the same state that Upload acts on.
            uDrivePadFaceUploadList.BaseModel = model;
        }

        /// <summary>
        /// The wait form shown here is not closed in this method. GetConnectionStatus closes it
        /// when the model reports the connection result.
        /// </summary>
        protected override async void LoadData()
        {
            WaitManager.ShowForm("Connecting to Brivedor Cloud");
            await model.LoadDataAsync();
        }

        protected override void GoBack()
        {
            // When no upload is running, the screen is left at once. When the user answers No,
            // nothing happens, so the screen stays and the upload goes on.
            if (model.Uploading)
            {
                string str = "The upload is not completed !" + Environment.NewLine;
                str += "Are you sure you want to cancel the upload ?";

                DialogResult result = MessageBox.Show(str, "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                
                if (result == DialogResult.Yes)
                {
                    // The upload is cancelled before base.GoBack runs, so it is not left running
                    // after the screen is left.
                    model.CancelUpload();
                    base.GoBack();
                }
            }
            else
            {
                base.GoBack();
            }
        }

        protected override void OnDisposing()
        {
            // Removes exactly the handlers added in the constructor, so the model can no longer
            // call into this control once it is disposed.
            model.ConnectionStatus -= GetConnectionStatus;
            model.UploadStarted -= UploadStarted;
            model.UploadFinished -= UploadFinished;

            base.OnDisposing();
        }

        private void Upload()
        {
            model.Upload();
        }
        
        private void GetConnectionStatus(object sender, CloudConnectionStatusArgs e)
        {
            Action action = (() =>
            {
                // Runs for both outcomes, so the wait form from LoadData closes whether the
                // connection succeeded or failed.
                WaitManager.CloseForm();

                if (e.connected)
                {
                    panelBottom.EnableButton("BtnUpload");
                    panelBottom.EnableButton("BtnShowHide");

                    WriteInfo("Connection Successful", "", Resources.drive_pad_upload_cloud);
                }
                else
                {                    
                    panelBottom.DisableButton("BtnUpload", DisableScope.None);
                    panelBottom.DisableButton("BtnShowHide", DisableScope.None);
                }
            });

            // The UI changes are wrapped in an action and handed to SafeInvoke rather than done
            // directly in the event handler; the two upload handlers below do the same.
            this.SafeInvoke(action);
        }

        private void UploadStarted(object sender, EventArgs e)
        {
            Action action = (() => 
            {
                // Stays disabled until UploadFinished enables it again, so the button cannot start
                // a second upload while one is running.
                panelBottom.DisableButton("BtnUpload");
            });

            this.SafeInvoke(action);
        }

        private void UploadFinished(object sender, EventArgs e)
        {
            Action action = (() =>
            {
                panelBottom.EnableButton("BtnUpload");
            });

            this.SafeInvoke(action);
        }

        private void ShowHideUploadedFiles()
        {
            // The button text always names the next action. For example, while uploaded faces are
            // shown, the list flag is true and the button reads "Hide Uploaded Faces".
            if (uDrivePadFaceUploadList.ShowUploadedFaces)
            {
                uDrivePadFaceUploadList.ShowUploadedFaces = false;
                panelBottom.ChangeText("BtnShowHide", "Show Uploaded Faces");
            }
            else
            {
                uDrivePadFaceUploadList.ShowUploadedFaces = true;
                panelBottom.ChangeText("BtnShowHide", "Hide Uploaded Faces");
            }
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttonList = new List<ButtonInfo>();
            
            ButtonInfo upload = new ButtonInfo();
            upload.Text = "Upload Faces";
            // "BtnUpload" and "BtnShowHide" must match the strings passed to EnableButton,
            // DisableButton and ChangeText elsewhere in this class.
            upload.Name = "BtnUpload";
            upload.MouseEventHandler = ((s, e) =>
            {
                Upload();
            });
            buttonList.Add(upload);

            ButtonInfo showHide = new ButtonInfo();
            // The starting text is taken from the list's current flag, so it follows the same rule
            // that ShowHideUploadedFiles keeps when it toggles.
            showHide.Text = uDrivePadFaceUploadList.ShowUploadedFaces ? "Hide Uploaded Faces" : "Show Uploaded Faces";
            showHide.Name = "BtnShowHide";
            showHide.MouseEventHandler = ((s, e) =>
            {
                ShowHideUploadedFiles();
            });
            buttonList.Add(showHide);

            panelBottom.InitializePanel(buttonList);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex call moves a control to index 0, so the list ends up at index 0
        /// because it is moved last. WinForms docks controls from the highest index down, so the
        /// Fill-docked list is laid out after the two panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.uDrivePadFaceUploadList = new telbeZo.Modules.DrivePad.FaceUpload.UCDrivePadFaceUploadList();
            this.SuspendLayout();
            //
            // panelBottom
            //
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            //
            // panelTop
            //
            this.panelTop.Size = new System.Drawing.Size(956, 30);
            //
            // uDrivePadFaceUploadList
            //
            this.uDrivePadFaceUploadList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uDrivePadFaceUploadList.Location = new System.Drawing.Point(0, 30);
            this.uDrivePadFaceUploadList.Name = "uDrivePadFaceUploadList";
            this.uDrivePadFaceUploadList.Size = new System.Drawing.Size(956, 452);
            this.uDrivePadFaceUploadList.TabIndex = 2;
            //
            // UCMainDrivePadFaceUploadCloud
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uDrivePadFaceUploadList);
            this.Name = "UCMainDrivePadFaceUploadCloud";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.uDrivePadFaceUploadList, 0);
            this.ResumeLayout(false);
        }
    }
}
