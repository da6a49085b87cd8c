using DevExpress.XtraEditors;
using quaviVia.DrivePad.Modules.Stream;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.FaceRecognition;
using telbeZo.Modules.DrivePad.Base;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace telbeZo.Modules.DrivePad.FaceRecognition
{
    /// <summary>
    /// Recognizes the driver on the camera's live stream: the recognition runs between Start and
    /// Stop, and the drivers recognized are shown with their score and face.
    /// </summary>
    public class UCMainDrivePadFaceRecognition : UCStandardDrivePad
    {
        FaceRecognitionModel model;

        private bool dataLoaded;

        private StreamPlayerControl streamPlayerControl;
        private RadioGroup radioGroupDriverPosition;
        private PictureEdit pictureEditFace;
        private LabelControl labelResult;
        private PanelControl panelRight;

        public UCMainDrivePadFaceRecognition() : base(UCBase.CreateModel<FaceRecognitionModel>)
        {
            InitializeComponent();

            this.Caption = "Face Recognition";

            model = GetModel<FaceRecognitionModel>();

            model.DataLoaded += DataLoaded;
            model.StreamStarted += StreamStarted;
            model.RecognitionStarted += RecognitionChanged;
            model.RecognitionFinished += RecognitionChanged;
            model.FaceRecognized += FaceRecognized;
            model.FaceRecognizedAll += FaceRecognizedAll;
            model.FaceUnrecognized += FaceUnrecognized;

            this.radioGroupDriverPosition.EditValue = model.DriverPosition;
            this.radioGroupDriverPosition.EditValueChanged += (s, e) =>
            {
                model.DriverPosition = Conversion.ToInteger(radioGroupDriverPosition.EditValue, 0);
            };
        }

        protected async override void LoadData()
        {
            WaitManager.ShowForm();

            bool ok = await model.LoadDataAsync(new FaceRecognitionModel.FaceManagerParams(streamPlayerControl));

            WaitManager.CloseForm();

            if (ok)
            {
                if (model.isCameraConnected)
                    model.Stream();
                else
                    WriteStatus(false);
            }
        }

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
            model.DataLoaded -= DataLoaded;
            model.StreamStarted -= StreamStarted;
            model.RecognitionStarted -= RecognitionChanged;
            model.RecognitionFinished -= RecognitionChanged;
            model.FaceRecognized -= FaceRecognized;
            model.FaceRecognizedAll -= FaceRecognizedAll;
            model.FaceUnrecognized -= FaceUnrecognized;

            base.OnDisposing();
        }

        private void DataLoaded(object sender, DataLoadedArgs e)
        {
            dataLoaded = e.dataLoaded;
            WriteStatus(false);
        }

        private void StreamStarted(object sender, EventArgs e)
        {
            WriteStatus();
        }

        private void RecognitionChanged(object sender, EventArgs e)
        {
            WriteStatus();
        }

        private void FaceRecognized(object sender, RecognizeFaceArgs e)
        {
            WriteResult($"{e.name} (score {e.score})", e.face);
        }

        private void FaceRecognizedAll(object sender, RecognizeAllFacesArgs e)
        {
            List<string> names = new List<string>();
            foreach (RecognizeFaceArgs face in e.RecognizedFaces)
                names.Add($"{face.name} (score {face.score})");

            WriteResult(string.Join(Environment.NewLine, names), e.RecognizedFaces.Count > 0 ? e.RecognizedFaces[0].face : null);
        }

        private void FaceUnrecognized(object sender, EventArgs e)
        {
            WriteResult("The driver has not been recognized", null);
        }

        private void WriteResult(string text, System.Drawing.Image face)
        {
            this.SafeInvoke(() =>
            {
                labelResult.Text = text;
                pictureEditFace.Image = face;
            });
        }

        /// <summary>
        /// Start is offered while the stream runs and no recognition does, Stop while one does.
        /// </summary>
        private void WriteStatus(bool streaming = true)
        {
            Action updateButtons = new Action(() =>
            {
                if (streaming && dataLoaded && !model.capturing)
                    panelBottom.EnableButton("BtnStartRecognition");
                else
                    panelBottom.DisableButton("BtnStartRecognition");

                if (streaming && dataLoaded && model.capturing)
                    panelBottom.EnableButton("BtnStopRecognition");
                else
                    panelBottom.DisableButton("BtnStopRecognition");
            });

            this.SafeInvoke(updateButtons);
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttonInfo = new();

            buttonInfo.Add(new ButtonInfo() { Text = "Start Recognition", Name = "BtnStartRecognition", MouseEventHandler = (s, e) => { WriteResult(string.Empty, null); model.StartRecognition(); } });
            buttonInfo.Add(new ButtonInfo() { Text = "Stop Recognition", Name = "BtnStopRecognition", MouseEventHandler = (s, e) => { model.StopRecognition(); } });
            panelBottom.InitializePanel(buttonInfo, 200);
        }

        private void InitializeComponent()
        {
            this.streamPlayerControl = new StreamPlayerControl();
            this.panelRight = new PanelControl();
            this.radioGroupDriverPosition = new RadioGroup();
            this.pictureEditFace = new PictureEdit();
            this.labelResult = new LabelControl();
            this.SuspendLayout();
            //
            // streamPlayerControl
            //
            this.streamPlayerControl.Dock = DockStyle.Fill;
            this.streamPlayerControl.Name = "streamPlayerControl";
            //
            // radioGroupDriverPosition
            //
            this.radioGroupDriverPosition.Dock = DockStyle.Top;
            this.radioGroupDriverPosition.Name = "radioGroupDriverPosition";
            this.radioGroupDriverPosition.Properties.Columns = 2;
            this.radioGroupDriverPosition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Left"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Right")});
            this.radioGroupDriverPosition.Size = new System.Drawing.Size(250, 25);
            //
            // pictureEditFace
            //
            this.pictureEditFace.Dock = DockStyle.Top;
            this.pictureEditFace.Name = "pictureEditFace";
            this.pictureEditFace.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEditFace.Size = new System.Drawing.Size(250, 190);
            //
            // labelResult
            //
            this.labelResult.Dock = DockStyle.Fill;
            this.labelResult.Name = "labelResult";
            //
            // panelRight
            //
            this.panelRight.Controls.Add(this.labelResult);
            this.panelRight.Controls.Add(this.pictureEditFace);
            this.panelRight.Controls.Add(this.radioGroupDriverPosition);
            this.panelRight.Dock = DockStyle.Right;
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(250, 450);
            //
            // UCMainDrivePadFaceRecognition
            //
            this.Controls.Add(this.streamPlayerControl);
            this.Controls.Add(this.panelRight);
            this.Name = "UCMainDrivePadFaceRecognition";
            this.Controls.SetChildIndex(this.panelRight, 0);
            this.Controls.SetChildIndex(this.streamPlayerControl, 0);
            this.ResumeLayout(false);
        }
    }
}
