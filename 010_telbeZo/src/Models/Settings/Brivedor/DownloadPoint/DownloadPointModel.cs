/*
 * Backs a settings screen for a download point and a DrivePad device, working on two DataTables,
 * "DownloadPoint" and "DrivePad", taken from a DataSet held in Parameter. LoadingData must run
 * first: it loads the download-point record from the database and adds a row if none exists,
 * reloads the static DrivePadSettings from the database unless this instance runs as DrivePad,
 * rebuilds the DrivePad row and fills defaults into both rows. The save methods read the edited
 * row values back and write them through DbDownloadPoint or DbSettings. The test methods build a
 * connection from the row values and run a round trip (connect, upload, download, delete), showing
 * progress with WaitManager and errors in message boxes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.ServiceProcess;
using quaviVia;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.Settings;

namespace telbeZo.Models.Settings.Brivedor.DownloadPoint
{
	public class DownloadPointModel : BaseModel
	{
		#region Properties

		/// <summary>
		/// Casts Parameter to DataSet on each access, so Parameter must be a DataSet holding these
		/// tables; otherwise ds is null and the Tables lookup throws.
		/// </summary>
		internal DataTable SourceDownloadPoint
		{
			get
			{
				var ds = Parameter as DataSet;
				return ds.Tables["DownloadPoint"];
			}
		}

		internal DataTable SourceDrivePad
		{
			get
			{
				DataSet ds = Parameter as DataSet;
				return ds.Tables["DrivePad"];
			}
		}

		/// <summary>
		/// Both rows are always row 0; LoadingData guarantees each table has one before any save or
		/// test method uses them, and on an empty table Rows[0] throws.
		/// </summary>
		DataRow LineDataDownloadPoint  { get { return SourceDownloadPoint.Rows[0]; } }
		DataRow LineDataDrivePad { get { return SourceDrivePad.Rows[0]; } }

		#endregion Properties


		public DownloadPointModel ()
		{
		}

		protected override bool LoadingData (object param = null)
		{
			DbDownloadPoint.LoadDownloadPoint (SourceDownloadPoint);
			// With no stored record, an empty row is added so InitDataSource can fill in its
			// defaults.
			if (SourceDownloadPoint.Rows.Count == 0)
				SourceDownloadPoint.Rows.Add (SourceDownloadPoint.NewRow ());

			// When this instance runs as DrivePad, the static DrivePadSettings are left as they
			// are; otherwise each value is reread, passing the current value as the fallback
			// argument.
			if (!MainSettings.RunAsDrivePad)
			{
				DrivePadSettings.ShowFileExplorer = DbSettings.GetSettings (SettingsType.DrivePadShowFileExplorer).ToBool (DrivePadSettings.ShowFileExplorer);
				DrivePadSettings.ApName = Conversion.ToString (DbSettings.GetSettings (SettingsType.DrivePadApName), DrivePadSettings.ApName);

				DrivePadSettings.FaceRecognitionServerHost = Conversion.ToString (DbSettings.GetSettings (SettingsType.FaceRecognitionServerHost), DrivePadSettings.FaceRecognitionServerHost);
				DrivePadSettings.FaceRecognitionServerPort = DbSettings.GetSettings (SettingsType.FaceRecognitionServerPort).ToInteger (DrivePadSettings.FaceRecognitionServerPort);
				DrivePadSettings.FaceRecognitionServerAdminPort = DbSettings.GetSettings (SettingsType.FaceRecognitionServerAdminPort).ToInteger (DrivePadSettings.FaceRecognitionServerAdminPort);
				DrivePadSettings.S3FaceRecognitionBucket = Conversion.ToString (DbSettings.GetSettings (SettingsType.AmazonS3BucketFaceRecognition), DrivePadSettings.S3FaceRecognitionBucket);
				DrivePadSettings.S3FaceRecognitionRegion = Conversion.ToString (DbSettings.GetSettings (SettingsType.AmazonS3BucketFaceRecognitionRegion), DrivePadSettings.S3FaceRecognitionRegion);
			}

			// The DrivePad table is not loaded from the database; it is reset to one fresh row on
			// every load and then filled from DrivePadSettings, so edits from an earlier load are
			// discarded.
			SourceDrivePad.Rows.Clear ();
			SourceDrivePad.Rows.Add (SourceDrivePad.NewRow ());
			InitDataSource ();

			return true;
		}

		internal bool SaveFtpSettings ()
		{
			string ftpHost;
			string ftpUser;
			string ftpPassword;

			// GetFtpValues substitutes the global constants for empty cells, so the saved values
			// fall back to the built-in defaults.
			GetFtpValues (out ftpHost, out ftpUser, out ftpPassword);

			bool result = DbDownloadPoint.UpdateFtpSettings (ftpHost, ftpUser, ftpPassword);

			return result;
		}

		internal bool SaveAmazonSettings ()
		{
			string bucketName;
			string regionName;

			GetAmazonS3Values (out bucketName, out regionName);

			bool result = DbDownloadPoint.UpdateAmazonSettings (bucketName, regionName);

			return result;
		}

		internal bool SaveAmazonSettingsFaceThumbnails ()
		{
			// The static settings are updated before the database writes, so they change in memory
			// even if a write fails; the region is written only if the bucket write succeeded.
			DrivePadSettings.S3FaceRecognitionBucket = LineDataDrivePad.GetText ("s3_face_recognition_bucket", DrivePadSettings.S3FaceRecognitionBucket);
			DrivePadSettings.S3FaceRecognitionRegion = LineDataDrivePad.GetText ("s3_face_recognition_region", DrivePadSettings.S3FaceRecognitionRegion);

			bool result = DbSettings.UpdateSettings (SettingsType.AmazonS3BucketFaceRecognition, DrivePadSettings.S3FaceRecognitionBucket);

			if (result)
				result = DbSettings.UpdateSettings (SettingsType.AmazonS3BucketFaceRecognitionRegion, DrivePadSettings.S3FaceRecognitionRegion);

			return result;
		}

		internal bool SaveDownloadPointSettings ()
		{
			bool useS3DownloadPoint;
			int connections;
			bool deleteData;

			GetSettings (out useS3DownloadPoint, out connections, out deleteData);

			bool result = DbDownloadPoint.UpdateSettings (useS3DownloadPoint, connections, deleteData);

			return result;
		}

		internal bool ChangeDrivePadState ()
		{
			// The flag is flipped in memory first and then mirrored into the row and the database;
			// a failed database write leaves the in-memory flag flipped.
			MainSettings.RunAsDrivePad = !MainSettings.RunAsDrivePad;

			LineDataDrivePad ["is_drive_pad"] = MainSettings.RunAsDrivePad;

			bool result = DbSettings.UpdateSettings (SettingsType.RunAsDrivePad, Conversion.ToIntFromBool (MainSettings.RunAsDrivePad).ToString ());

			return result;
		}

		internal bool SaveDrivePadSettings ()
		{
			// The current setting is the fallback, so a null cell keeps the existing value; the
			// bool is stored as the text of Conversion.ToIntFromBool.
			DrivePadSettings.ShowFileExplorer = LineDataDrivePad.GetValue<bool> ("show_file_explorer", DrivePadSettings.ShowFileExplorer).Value;
			DrivePadSettings.ApName = LineDataDrivePad.GetText ("ap_name", DrivePadSettings.ApName);

			bool result = DbSettings.UpdateSettings (SettingsType.DrivePadShowFileExplorer, Conversion.ToIntFromBool (DrivePadSettings.ShowFileExplorer).ToString ());

			if (result)
				result = DbSettings.UpdateSettings (SettingsType.DrivePadApName, DrivePadSettings.ApName);

			return result;
		}

		internal bool SaveFaceRecognitionServerSettings ()
		{
			DrivePadSettings.FaceRecognitionServerHost = LineDataDrivePad.GetText ("face_recognition_server_host", DrivePadSettings.FaceRecognitionServerHost);
			DrivePadSettings.FaceRecognitionServerPort = LineDataDrivePad.GetValue<int> ("face_recognition_server_port", DrivePadSettings.FaceRecognitionServerPort).Value;
			DrivePadSettings.FaceRecognitionServerAdminPort = LineDataDrivePad.GetValue<int> ("face_recognition_server_admin_port", DrivePadSettings.FaceRecognitionServerAdminPort).Value;

			// Host, port and admin port are written in order and stop at the first failure,
			// without undoing writes that already succeeded.
			bool result = DbSettings.UpdateSettings (SettingsType.FaceRecognitionServerHost, DrivePadSettings.FaceRecognitionServerHost);

			if (result)
				result = DbSettings.UpdateSettings (SettingsType.FaceRecognitionServerPort, DrivePadSettings.FaceRecognitionServerPort.ToString ());

			if (result)
				result = DbSettings.UpdateSettings (SettingsType.FaceRecognitionServerAdminPort, DrivePadSettings.FaceRecognitionServerAdminPort.ToString ());

			return result;
		}

		internal void TestAmazonConnection ()
		{
			string bucketName;
			string regionName;

			GetAmazonS3Values (out bucketName, out regionName);

			// use_s3_http comes from the download-point row and defaults to false; the using block
			// disposes the Ftp even when the shared test returns early.
			bool useS3Http = LineDataDownloadPoint.GetValue<bool> ("use_s3_http", false).Value;

			using (var ftp = new Ftp (bucketName, regionName, useS3Http))
				TestFtpConnection (ftp);
		}

		internal void TestAmazonConnectionFaceThumbnails ()
		{
			// Unlike the save path, no fallback is passed, so the bucket and region are taken
			// exactly as they stand in the row.
			string bucketName = LineDataDrivePad.GetText ("s3_face_recognition_bucket");
			string regionName = LineDataDrivePad.GetText ("s3_face_recognition_region");

			bool useS3Http = LineDataDownloadPoint.GetValue<bool> ("use_s3_http", false).Value;

			using (var ftp = new Ftp (bucketName, regionName, useS3Http))
				TestFtpConnection (ftp);
		}

		internal void TestFtpConnection ()
		{
			string ftpHost;
			string ftpUser;
			string ftpPassword;

			GetFtpValues (out ftpHost, out ftpUser, out ftpPassword);

			using (var ftp = new Ftp (ftpHost, ftpUser, ftpPassword))
				TestFtpConnection (ftp);
		}

		internal void TestFaceRecognitionConnection ()
		{
			string host = LineDataDrivePad.GetText ("face_recognition_server_host");
			int port = LineDataDrivePad.GetValue<int> ("face_recognition_server_port").Value;
			int fsPort = LineDataDrivePad.GetValue<int> ("face_recognition_server_admin_port").Value;

			// Each wait form shown with -1 is closed explicitly by CloseForm before the next
			// message, while the final form with 3000 is not.
			WaitManager.ShowForm ("Checking the license...", -1);

			var lic = new quaviVia.Biometrics.Faces.License ();
			// A license must be obtained before the face server is contacted; on failure the test
			// stops after showing lic.Error.
			if (!lic.GetLicense ())
			{
				WaitManager.CloseForm ();
				MessageBox.Show (lic.Error);
				lic.Dispose ();
				return;
			}

			WaitManager.ShowForm ("Checking the connection...", -1);

			string error;

			var faceServer = new quaviVia.Biometrics.Faces.FaceServer (new quaviVia.Biometrics.Faces.FaceParams (), host, port, fsPort);
			// CheckConnection fills error; the server object is disposed before the result is
			// reported.
			bool connected = faceServer.CheckConnection (out error);
			faceServer.Dispose ();

			WaitManager.CloseForm ();

			if (!connected)
			{
				MessageBox.Show ("Connection failed ! Error message: " + error);
				return;
			}

			WaitManager.ShowForm ("Test connection OK !", 3000);
		}

		private void InitDataSource ()
		{
			// The two "is_" flags are always overwritten from MainSettings, while the other
			// download-point cells are only filled when null or DBNull, so stored values survive.
			LineDataDownloadPoint ["is_download_point"] = MainSettings.IsDownloadPoint;

			if (LineDataDownloadPoint.IsNullOrDbNull ("s3_download_point_bucket"))
				LineDataDownloadPoint ["s3_download_point_bucket"] = GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT;

			if (LineDataDownloadPoint.IsNullOrDbNull ("s3_download_point_region"))
				LineDataDownloadPoint ["s3_download_point_region"] = GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT_REGION;

			if (LineDataDownloadPoint.IsNullOrDbNull ("ftp_download_point_host"))
				LineDataDownloadPoint ["ftp_download_point_host"] = GlobalSettings.C_FTP_HOST_DOWNLOAD_POINT;

			if (LineDataDownloadPoint.IsNullOrDbNull ("ftp_download_point_user"))
				LineDataDownloadPoint ["ftp_download_point_user"] = GlobalSettings.C_FTP_USER_DOWNLOAD_POINT;

			if (LineDataDownloadPoint.IsNullOrDbNull ("ftp_download_point_password"))
				LineDataDownloadPoint ["ftp_download_point_password"] = GlobalSettings.C_FTP_PASSWORD_DOWNLOAD_POINT;

			if (LineDataDownloadPoint.IsNullOrDbNull ("use_s3_download_point"))
				LineDataDownloadPoint ["use_s3_download_point"] = true;

			// These defaults (S3 on, 4 connections, delete data on) match the fallbacks used in
			// GetSettings.
			if (LineDataDownloadPoint.IsNullOrDbNull ("connections"))
				LineDataDownloadPoint ["connections"] = 4;

			if (LineDataDownloadPoint.IsNullOrDbNull ("delete_data"))
				LineDataDownloadPoint ["delete_data"] = true;

			// Every DrivePad cell is overwritten unconditionally from the static settings loaded
			// earlier.
			LineDataDrivePad ["is_drive_pad"] = MainSettings.RunAsDrivePad;
			LineDataDrivePad ["show_file_explorer"] = DrivePadSettings.ShowFileExplorer;

			LineDataDrivePad ["ap_name"] = DrivePadSettings.ApName;
			LineDataDrivePad ["face_recognition_server_host"] = DrivePadSettings.FaceRecognitionServerHost;
			LineDataDrivePad ["face_recognition_server_port"] = DrivePadSettings.FaceRecognitionServerPort;
			LineDataDrivePad ["face_recognition_server_admin_port"] = DrivePadSettings.FaceRecognitionServerAdminPort;

			LineDataDrivePad ["s3_face_recognition_bucket"] = DrivePadSettings.S3FaceRecognitionBucket;
			LineDataDrivePad ["s3_face_recognition_region"] = DrivePadSettings.S3FaceRecognitionRegion;
		}

		private void GetFtpValues (out string ftpHost, out string ftpUser, out string ftpPassword)
		{
			// Each value falls back to its GlobalSettings constant when the cell is empty.
			ftpHost = LineDataDownloadPoint.GetText ("ftp_download_point_host", GlobalSettings.C_FTP_HOST_DOWNLOAD_POINT);
			ftpUser = LineDataDownloadPoint.GetText ("ftp_download_point_user", GlobalSettings.C_FTP_USER_DOWNLOAD_POINT);
			ftpPassword = LineDataDownloadPoint.GetText ("ftp_download_point_password", GlobalSettings.C_FTP_PASSWORD_DOWNLOAD_POINT);
		}

		private void GetAmazonS3Values (out string bucketName, out string regionName)
		{
			bucketName = LineDataDownloadPoint.GetText ("s3_download_point_bucket", GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT);
			regionName = LineDataDownloadPoint.GetText ("s3_download_point_region", GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT_REGION);
		}

		private void GetSettings (out bool useS3DownloadPoint, out int connections, out bool deleteData)
		{
			// The fallbacks true, 4 and true match the defaults written by InitDataSource.
			useS3DownloadPoint = LineDataDownloadPoint.GetValue<bool> ("use_s3_download_point", true).Value;
			connections = LineDataDownloadPoint.GetValue<int> ("connections", 4).Value;
			deleteData = LineDataDownloadPoint.GetValue<bool> ("delete_data", true).Value;
		}

		/// <summary>
		/// Shared round trip for FTP and S3: connect, write a local text file, upload it to the
		/// remote root, download it back over the same local path, delete the remote copy, then
		/// delete the local copy. Each failure closes the wait form, shows the error and returns.
		/// </summary>
		private void TestFtpConnection (Ftp ftp)
		{
			// The date and time parts are joined without zero padding, so month 1 day 12 and month
			// 11 day 2 both give "112"; two tests in the same second share a name.
			string fileName = DateTime.Now.Year.ToString () + DateTime.Now.Month.ToString () + DateTime.Now.Day.ToString () +
			       DateTime.Now.Hour.ToString () + DateTime.Now.Minute.ToString () + DateTime.Now.Second.ToString () + ".txt";

			// The install path and the file name are joined by plain string concatenation.
			string fullPathToFile = quaviVia.Installer.InstallUtils.GetInstallPath () + fileName;

#region Checking the connection

			// The 1500 ms pause before each step keeps each progress message visible.
			int sleepWait = 1500;

			WaitManager.ShowForm ("Checking the connection...", -1);
			Thread.Sleep (sleepWait);

			if (!ftp.Connect ())
			{
				WaitManager.CloseForm ();
				MessageBox.Show (ftp.LastError);
				return;
			}

#endregion Checking the connection

#region Creating the text file

			try
			{
				System.IO.StreamWriter file;

				// An existing file with the same name is appended to rather than replaced.
				if (!System.IO.File.Exists (fullPathToFile))
					file = System.IO.File.CreateText (fullPathToFile);
				else
					file = System.IO.File.AppendText (fullPathToFile);

				file.WriteLine ("Testing ftp upload...");
				file.Flush ();
				file.Close ();
			}
			catch (Exception ex)
			{
				WaitManager.CloseForm ();
				MessageBox.Show ("Unable to create the small local file ! Error message: " + ex.Message);
				return;
			}

#endregion Creating the text file

#region Uploading

			WaitManager.CloseForm ();
			WaitManager.ShowForm ("Connection OK. Uploading small file...", -1);
			Thread.Sleep (sleepWait);

			// Remote paths are "/" plus the file name; on failure the local file is removed and
			// any error from that delete is ignored.
			if (!ftp.UploadFile (fullPathToFile, "/" + fileName))
			{
				try
				{
					System.IO.File.Delete (fullPathToFile);
				}
				catch
				{
				}

				WaitManager.CloseForm ();
				MessageBox.Show (ftp.LastError);
				return;
			}

#endregion Uploading

#region Download the test file

			WaitManager.CloseForm ();
			WaitManager.ShowForm ("Upload OK. Downloading test file...", -1);
			Thread.Sleep (sleepWait);

			// The download targets the same local path that was uploaded, overwriting the test
			// file.
			if (!ftp.DownloadFile ("/" + fileName, fullPathToFile))
			{
				try
				{
					System.IO.File.Delete (fullPathToFile);
				}
				catch
				{
				}

				WaitManager.CloseForm ();
				MessageBox.Show (ftp.LastError);
				return;
			}

#endregion Download the test file

#region Deleting the remote file

			WaitManager.CloseForm ();
			WaitManager.ShowForm ("Download OK. Deleting remote file...", -1);
			Thread.Sleep (sleepWait);

			// Removes the uploaded copy so the remote side is left as before the test.
			if (!ftp.DeleteFile ("/" + fileName))
			{
				try
				{
					System.IO.File.Delete (fullPathToFile);
				}
				catch
				{
				}

				WaitManager.CloseForm ();
				MessageBox.Show (ftp.LastError);
				return;
			}

#endregion Deleting the remote file

#region Result

			WaitManager.CloseForm ();

			try
			{
				// The local test file is removed after every step succeeds; a failing delete is
				// ignored and does not affect the success message.
				System.IO.File.Delete (fullPathToFile);
			}
			catch
			{
			}

			WaitManager.ShowForm ("Test connection OK !", 3000);

#endregion Result
		}
	}
}
