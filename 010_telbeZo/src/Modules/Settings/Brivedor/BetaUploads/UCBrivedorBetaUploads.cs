using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Models.Settings.Brivedor.BetaUploads;

namespace telbeZo.Modules.Settings.Brivedor.BetaUploads
{
    /// <summary>
    /// Beta Uploads tab: beta firmware, kernel and AOSP files copied for one device (its serial
    /// number) or, with no serial number, for all devices, which take them at their next transfer.
    /// </summary>
    public class UCBrivedorBetaUploads : UCInternal
    {
        BetaUploadsModel model;
        readonly Dictionary<BetaUploadType, TextEdit> serialNumbers = new Dictionary<BetaUploadType, TextEdit>();
        readonly Dictionary<BetaUploadType, SimpleButton> buttons = new Dictionary<BetaUploadType, SimpleButton>();
        readonly MemoEdit memoEditLog;

        public UCBrivedorBetaUploads()
        {
            var layout = new SettingsLayout(this, 10, 10, 190, 240);
            AddUpload(layout, "Firmware X2", BetaUploadType.FirmwareX2);
            AddUpload(layout, "Kernel X2", BetaUploadType.KernelX2);
            AddUpload(layout, "Firmware X3", BetaUploadType.FirmwareX3);
            AddUpload(layout, "AOSP X3", BetaUploadType.AospX3);
            memoEditLog = new SettingsLayout(this, 500, 10, 40, 560).Memo("Log", null, 500);
        }

        void AddUpload(SettingsLayout layout, string caption, BetaUploadType betaUploadType)
        {
            var group = layout.Group(caption, 3);
            serialNumbers[betaUploadType] = group.Text("Serial number (empty: all)", null);
            buttons[betaUploadType] = group.Button("Select and Upload Files", (s, e) => Upload(betaUploadType), 170);
        }

        protected override void ModelAdded()
        {
            model = (BetaUploadsModel)baseModel;
            model.OnWriteLog += (s, e) => this.SafeInvoke(() => memoEditLog.Text += e.betaUploadType + ": " + e.log);
            model.OnFinished += (s, e) => this.SafeInvoke(() => buttons[e.betaUploadType].Enabled = e.isFinished);
        }

        void Upload(BetaUploadType betaUploadType)
        {
            using (var dialog = new OpenFileDialog() { Multiselect = true, Title = "Beta files" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                model.CopyFiles(serialNumbers[betaUploadType].Text.Trim().ToUpper(), dialog.FileNames, betaUploadType);
            }
        }
    }
}
