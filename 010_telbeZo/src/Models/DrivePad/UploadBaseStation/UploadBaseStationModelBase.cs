/*
 * Abstract base for upload models, holding a DrivePad dataset and reporting upload state. Loading
 * passes the UploadSettings and Uploads tables to DbUploadBaseStation.LoadUploadData, which fills
 * them. Derived classes supply items by index and are expected to wrap each upload in
 * OnUploadStarted and OnUploadFinished. Cancellation only raises a flag that derived code must
 * poll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using telbeZo.Models.DrivePad.Base;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    public abstract class UploadBaseStationModelBase : DrivePadBaseModel 
    {
        /// <summary>资源。</summary>
        internal object UploadFilesSource;
        /// <summary>上传中。</summary>
        protected bool uploading;
        /// <summary>终止上传。</summary>
        protected bool cancelUpload;

        /// <summary>
        /// 取得资源。
        /// </summary>
        /// <param name="index">索引。</param>
        /// <returns>资源。</returns>
        internal abstract UploadFileBase GetItemSource(int index);

        /// <summary>上传开始。</summary>
        internal event EventHandler UploadStarted;
        /// <summary>上传结束。</summary>
        internal event EventHandler UploadFinished;

        /// <summary>
        /// 取得上传中标志。
        /// </summary>
        internal bool Uploading => uploading;

        /// <summary>
        /// 取得上传参数。
        /// </summary>
        protected UploadParams uploadParams => Parameter as UploadParams;
        /// <summary>
        /// 取得上传设置数据源。
        /// </summary>
        protected DataTable UploadSettingsSource => DataSource.Tables["UploadSettings"];
        /// <summary>
        /// 取得上传文件资源。
        /// </summary>
        protected DataTable UploadsSource => DataSource.Tables["Uploads"];

        /// <summary>
        /// 创建对象。
        /// </summary>
        public UploadBaseStationModelBase()
        {
            // The table properties look up "UploadSettings" and "Uploads" by name in this dataset,
            // and the DataTable name indexer returns null for a missing name.
            DataSource = new telbeZo.DataSets.DrivePad();
        }

        /// <summary>
        /// 装载数据。
        /// </summary>
        /// <param name="param">参数。</param>
        /// <returns>装载成功时返回true，否则返回false。</returns>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            var tables = new List<DataTable>();

            tables.Add(UploadSettingsSource);
            tables.Add(UploadsSource);

            // The result of the database load is passed through unchanged, so a false from it
            // reports a failed load.
            var result = await DbUploadBaseStation.LoadUploadData(tables);

            return result;
        }

        /// <summary>
        /// 终止上传。
        /// </summary>
        internal virtual void CancelUpload()
        {
            // Nothing stops here: derived upload code must check cancelUpload, and this method
            // never clears it.
            cancelUpload = true;
        }

        /// <summary>
        /// 启动上传开始事件。
        /// </summary>
        protected void OnUploadStarted()
        {
            // The flag is set before handlers run, so UploadStarted handlers already see Uploading
            // as true.
            uploading = true;
            UploadStarted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 启动上传完成事件。
        /// </summary>
        protected void OnUploadFinished()
        {
            UploadFinished?.Invoke(this, EventArgs.Empty);
            // The flag is cleared only after handlers run, so UploadFinished handlers still see
            // Uploading as true.
            uploading = false;
        }
    }
}
