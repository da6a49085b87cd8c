/*
 * Runs a face-capture workflow on a FaceLearningModel. The constructor subscribes to the model's
 * stream, capture and category events. Each event calls WriteStatus, which recomputes which
 * bottom-panel buttons are enabled from four allow properties that share one ladder of checks on
 * the selected category. LoadData gives the model the stream player and gallery controls, loads
 * the categories panel, and starts the stream only when loading succeeded and the camera is
 * connected. Button clicks call the model (start, stop, save, delete), and the model's events then
 * feed back into WriteStatus and the button captions.
 */
using DevExpress.XtraEditors.Controls;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.FaceLearning;
using telbeZo.Modules.DrivePad.Base;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace telbeZo.Modules.DrivePad.FaceLearning
{
    public partial class UCMainDrivePadFaceLearning : UCStandardDrivePad
    {
        FaceLearningModel model;

        /// <summary>
        /// True only for a selected, unsaved category with no capture running and fewer faces than
        /// its maximum. For example, 3 of 5 faces gives true, while 5 of 5 gives false, which is
        /// exactly when allowSave turns true.
        /// </summary>
        private bool allowStartCapture
        {
            get
            {
                if (model.SelectedCategory == null)
                    return false;
                else if (model.SelectedCategory.facesSaved)
                    return false;
                else if (model.Capturing)
                    return false;
                else
                    return model.SelectedCategory.currentFaces < model.SelectedCategory.maxFaceCount;
            }
        }

        /// <summary>
        /// Stop depends only on a capture running for an unsaved selected category; the face count
        /// plays no part.
        /// </summary>
        private bool allowStopCapture
        {
            get
            {
                if (model.SelectedCategory == null)
                    return false;
                else if (model.SelectedCategory.facesSaved)
                    return false;
                else if (!model.Capturing)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Has the same guards as allowStartCapture but requires currentFaces &gt;= maxFaceCount,
        /// so for one idle, unsaved category, start and save are never enabled together.
        /// </summary>
        private bool allowSave
        {
            get
            {
                if (model.SelectedCategory == null)
                    return false;
                else if (model.SelectedCategory.facesSaved)
                    return false;
                else if (model.Capturing)
                    return false;
                else
                    return model.SelectedCategory.currentFaces >= model.SelectedCategory.maxFaceCount;
            }
        }

        /// <summary>
        /// Needs at least one captured face. Once facesSaved is set, delete stays disabled, just
        /// like start, stop and save.
        /// </summary>
        private bool allowDelete
        {
            get
            {
                if (model.SelectedCategory == null)
                    return false;
                else if (model.SelectedCategory.facesSaved)
                    return false;
                else if (model.Capturing)
                    return false;
                else
                    return model.SelectedCategory.currentFaces != 0;
            }
        }

        public UCMainDrivePadFaceLearning() : base(UCBase.CreateModel<FaceLearningModel>)
        {
            // Must run before the child controls below are touched, since InitializeComponent
            // creates them.
            InitializeComponent();

            this.Caption = "Learning Faces";

            model = GetModel<FaceLearningModel>();

            // These five handlers are removed again in OnDisposing. Keep both lists in step, or
            // the model keeps calling into a disposed control.
            model.StreamStarted += WriteStreamStarted;
            model.CaptureStarted += CaptureStarted;
            model.CaptureFinished += CaptureFinished;
            model.CategoryChanged += CategoryChanged;
            model.CategoryParamsChanged += CategoryParamsChanged;

            uFaceLearningCategories.BaseModel = model;

            faceGalleryControl.SelectionColor = ColorsManager.SelectionColor;

            // The radio items carry values 0 and 1. The initial value is assigned before the
            // change handler is attached, so this assignment does not write back to the model.
            this.radioGroupDriverPosition.EditValue = model.DriverPosition;
            this.radioGroupDriverPosition.EditValueChanged += (s, e) =>
            {
                model.DriverPosition = Conversion.ToInteger(radioGroupDriverPosition.EditValue, 0);
            };
        }

        /// <summary>
        /// The wait form closes after the categories load, whether or not loading succeeded.
        /// Without a connected camera, WriteStatus(false) keeps both capture buttons disabled.
        /// </summary>
        protected async override void LoadData()
        {
            WaitManager.ShowForm();

            this.Caption = $"Learning face of {model.DriverName}";

            bool ok = await model.LoadDataAsync(new FaceLearningModel.FaceManagerParams(streamPlayerControl, faceGalleryControl));

            uFaceLearningCategories.LoadData();

            WaitManager.CloseForm();

            if (ok)
            {
                if (model.isCameraConnected)
                    model.Stream();
                else
                    WriteStatus(false);
            }
        }

        /// <summary>
        /// After a reconnect, refreshes the buttons and restarts the stream.
        /// </summary>
        protected override void WriteCameraConnected(object sender, EventArgs e)
        {
            WriteStatus();

            model.Stream();
        }

        protected override void WriteCameraDisconnected(object sender, EventArgs e)
        {
            WriteStatus(false);
        }

        protected override void OnDisposing()
        {
            model.StreamStarted -= WriteStreamStarted;
            model.CaptureStarted -= CaptureStarted;
            model.CaptureFinished -= CaptureFinished;
            model.CategoryChanged -= CategoryChanged;
            model.CategoryParamsChanged -= CategoryParamsChanged;

            base.OnDisposing();
        }

        /// <summary>
        /// Writes the status only when a category is already selected; otherwise it asks the model
        /// to select the first category instead.
        /// </summary>
        private void WriteStreamStarted(object sender, EventArgs e)
        {
            if (model.SelectedCategory is not null)
                WriteStatus();
            else
                model.ChangeFirstCategory();
        }

        private void StartCapturing()
        {
            model.StartCapturing();
        }

        private void StopCapturing()
        {
            model.StopCapturing();
        }

        private void CaptureStarted(object sender, EventArgs e)
        {
            WriteStatus();
        }

        /// <summary>
        /// The completion message appears only when the face count equals the maximum exactly, not
        /// when it exceeds it.
        /// </summary>
        private void CaptureFinished(object sender, EventArgs e)
        {
            WriteStatus();

            if (model.SelectedCategory is not null)
            {
                if (model.SelectedCategory.currentFaces == model.SelectedCategory.maxFaceCount)
                    WaitManager.ShowForm("The capture has been finished !");
            }
        }

        private void CategoryChanged(object sender, EventArgs e)
        {
            WriteStatus();
            ChangeSaveText();
            ChangeDeleteText();
        }

        private void CategoryParamsChanged(object sender, EventArgs e)
        {
            WriteStatus();
        }

        /// <summary>
        /// With streaming false, both capture buttons are forced off, but delete and save still
        /// follow their allow properties, so faces can still be saved or deleted while the camera
        /// is down.
        /// </summary>
        private void WriteStatus(bool streaming = true)
        {
            Action updateButtons = new Action(() =>
            {
                if (streaming)
                {
                    if (allowStartCapture)
                        panelBottom.EnableButton("BtnStartCapture");
                    else
                        panelBottom.DisableButton("BtnStartCapture");

                    if (allowStopCapture)
                        panelBottom.EnableButton("BtnStopCapture");
                    else
                        panelBottom.DisableButton("BtnStopCapture");
                }
                else
                {
                    panelBottom.DisableButton("BtnStartCapture");
                    panelBottom.DisableButton("BtnStopCapture");
                }

                if (allowDelete)
                    panelBottom.EnableButton("BtnDelete");
                else
                    panelBottom.DisableButton("BtnDelete");

                if (allowSave)
                    panelBottom.EnableButton("BtnSave");
                else
                    panelBottom.DisableButton("BtnSave");
            });

            this.SafeInvoke(updateButtons);
        }

        /// <summary>
        /// The caption switches from "Save Faces" to "Faces Saved" once the selected category's
        /// facesSaved is set. With no category selected, the plain caption is used.
        /// </summary>
        private void ChangeSaveText()
        {
            string newText;

            if (model.SelectedCategory is not null)
            {
                if (!model.SelectedCategory.facesSaved)
                    newText = $"{model.SelectedCategory.categoryName} - Save Faces";
                else
                    newText = $"{model.SelectedCategory.categoryName} - Faces Saved";
            }
            else
            {
                newText = $"Save Faces";
            }

            Action updateButtons = new Action(() =>
            {
                panelBottom.ChangeText("BtnSave", newText);
            });

            this.SafeInvoke(updateButtons);
        }

        /// <summary>
        /// Unlike the save caption, this one does not depend on facesSaved.
        /// </summary>
        private void ChangeDeleteText()
        {
            string newText;

            if (model.SelectedCategory is not null)
                newText = $"{model.SelectedCategory.categoryName} - Delete Faces";
            else
                newText = $"Delete Faces";

            Action updateButtons = new Action(() =>
            {
                panelBottom.ChangeText("BtnDelete", newText);
            });

            this.SafeInvoke(updateButtons);
        }

        /// <summary>
        /// The dialog offers only Yes and No, so any result other than No goes on to delete.
        /// </summary>
        private void DeleteFaces()
        {
            string text = "Are you sure you want to delete these faces ?";
            DialogResult result = MessageBox.Show(text, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.No)
                return;

            model.DeleteFaces();

            WaitManager.ShowForm($"The faces have been deleted !");
        }

        /// <summary>
        /// On success, only the button states and the save caption are refreshed, not the delete
        /// caption. The wait form is closed before the confirmation is shown with 3000 as its
        /// second argument. On failure, a message box appears only when the model returned a
        /// non-empty error.
        /// </summary>
        private void SaveFaces()
        {
            WaitManager.ShowForm();

            if (model.SaveFaces(out string error))
            {
                WriteStatus();
                ChangeSaveText();

                WaitManager.CloseForm();
                WaitManager.ShowForm("The faces have been saved !", 3000);
            }
            else
            {
                WaitManager.CloseForm();

                if (error != string.Empty)
                    MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// These Name strings are the keys that WriteStatus, ChangeSaveText and ChangeDeleteText
        /// pass to the panel, so renaming one here requires the same change there.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttonInfo = new();

            buttonInfo.Add(new ButtonInfo() { Text = "Start Capture", Name = "BtnStartCapture", MouseEventHandler = (s, e) => { StartCapturing(); } });
            buttonInfo.Add(new ButtonInfo() { Text = "Stop Capture", Name = "BtnStopCapture", MouseEventHandler = (s, e) => { StopCapturing(); } });
            buttonInfo.Add(new ButtonInfo() { Text = "Save Faces", Name = "BtnSave", MouseEventHandler = (s, e) => { SaveFaces(); } });
            buttonInfo.Add(new ButtonInfo() { Text = "Delete Faces", Name = "BtnDelete", MouseEventHandler = (s, e) => { DeleteFaces(); } });
            panelBottom.InitializePanel(buttonInfo, 200);
        }
    }
}
