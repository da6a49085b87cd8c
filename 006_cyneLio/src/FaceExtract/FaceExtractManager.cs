/*
 * Turns each pending scheduler event's local video into a face template, uploads the template
 * files and records the per-event counts in the database. DoSync loads the scheduler and event
 * rows, takes the biometric license and copies the first scheduler row into fields; DoJob then
 * splits the events across parallel tasks, each with its own FaceExtractor, upload connection and
 * numbered subfolder. Inside a task, RunTask handles events one at a time in a fixed order:
 * extract frames, build the template, upload, register, then clear the folder. Errors go into
 * LastError as text, and the methods return a success flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using quaviVia.Settings;
using quaviVia.ExternalComponents;
using quaviVia.Extract.Events;
using quaviVia.Biometrics.Faces;

namespace cyneLio.FaceExtract
{
    public class FaceExtractManager : IDisposable
    {
        private int schedulerID;
        private int ftpLocationID;

        private string companyName;
        private string locationName;

        private License faceLicense;

        private DataSet DataSource;

        private string lastError;
        public string LastError
        {
            get
            {
                return lastError;
            }
        }

        /// <summary>
        /// Bucket and region come from global settings once per instance; every task opens its own
        /// Ftp object with these same values.
        /// </summary>
        private string s3BucketName = GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD;
        private string s3RegionName = GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_REGION;

        /// <summary>
        /// Sets both how many tasks run at once and how many FaceExtractor instances are built, one
        /// per task.
        /// </summary>
        private int connections = 4;

        public FaceExtractManager()
        {
            // Holds the Scheduler and EventsScheduler tables that GetSqlData fills again on each
            // DoSync call.
            DataSource = new DataSets.FaceExtract();
            faceLicense = new License();
        }

        public bool DoSync()
        {
            if (!GetSqlData())
                return false;

            // No scheduler row or no events counts as success, and the license is never requested
            // in that case.
            if (DataSource.Tables["Scheduler"].Rows.Count == 0)
                return true;

            if (DataSource.Tables["EventsScheduler"].Rows.Count == 0)
                return true;

            // The license is only acquired once it is known there is work; on failure its own
            // error text is added below the fixed message.
            if (!faceLicense.GetLicense())
            {
                lastError = "Unable to initialize the biometric license" + Environment.NewLine;
                lastError += faceLicense.Error;

                return false;
            }

            // Only the first scheduler row is used; its values are shared read-only by all tasks
            // through these fields.
            DataRow schedulerLine = DataSource.Tables["Scheduler"].Rows[0];

            schedulerID = schedulerLine.GetValue<int>("scheduler_id").Value;
            ftpLocationID = schedulerLine.GetValue<int>("ftp_location_id").Value;

            // Spaces and underscores become hyphens, so "My Shop_North" gives "My-Shop-North" and
            // the underscores added in RunTask remain the only separators in a template name.
            companyName = schedulerLine.GetText("company_name").Trim().Replace(" ", "-").Replace("_", "-");
            locationName = schedulerLine.GetText("location_name").Trim().Replace(" ", "-").Replace("_", "-");

            if (!this.DoJob())
                return false;

            return true;
        }

        /// <summary>
        /// The license is disposed outside the try; any failure while clearing or disposing the
        /// dataset is swallowed.
        /// </summary>
        public void Dispose()
        {
            faceLicense.Dispose();

            try
            {
                DataSource.Clear();
                DataSource.Dispose();
            }
            catch { }
        }

        private bool GetSqlData()
        {
            lastError = string.Empty;

            // Clearing first stops rows from an earlier DoSync call on the same instance from
            // mixing with the new load.
            DataSource.Clear();

            bool succeeded = true;

            try
            {
                // One stored procedure call fills both named tables; any exception becomes
                // LastError with the procedure name as a prefix.
                quaviVia.DatabaseSql.Database.LoadDataSet(DataSource,
                    new string[] { "Scheduler", "EventsScheduler" },
                    "Sync_Users_Faces_Scheduler_Events_Get");
            }
            catch (Exception ex)
            {
                lastError = "Sync_Users_Faces_Scheduler_Events_Get---" + ex.Message;
                succeeded = false;
            }

            return succeeded;
        }

        private bool DoJob()
        {
            DataTable tableEvents = DataSource.Tables["EventsScheduler"];

            string templatesFolder = PathSettingsExt.GetSettings(PathSettings.BiometricFolder);

            // The shared biometric folder is deleted and created again so every run starts empty;
            // if either step fails, no task is started.
            if (Directory.Exists(templatesFolder))
            {
                try
                {
                    Directory.Delete(templatesFolder, true);
                }
                catch (Exception ex)
                {
                    lastError = ex.Message;
                    return false;
                }
            }

            if (!Directory.Exists(templatesFolder))
            {
                try
                {
                    Directory.CreateDirectory(templatesFolder);
                }
                catch (Exception ex)
                {
                    lastError = ex.Message;
                    return false;
                }
            }

            int taskConnections = connections;

            List<FaceExtractor> FaceExtractors = new List<FaceExtractor>();
            // All extractors share one FaceParams instance.
            FaceParams faceParams = new FaceParams();
            for (int i = 1; i <= taskConnections; i++)
            {
                FaceExtractors.Add(new FaceExtractor(faceParams));
            }

            List<Task> TaskList = new List<Task>();
            List<string> TaskErrorList = new List<string>();

            for (int i = 1; i <= taskConnections; i++)
            {
                // Events are split by ID modulo the task count, so with 4 tasks an event with ID
                // 10 (10 % 4 = 2) goes to task 3, and each event goes to at most one task.
                List<DataRow> TaskEventSource = tableEvents.AsEnumerable()
                     .Where(EventLine =>
                         EventLine.GetValue<int>("ID").Value % taskConnections == i - 1
                     ).ToList();

                // A per-iteration copy is needed because the lambda would otherwise capture the
                // loop variable itself and see its final value when the task runs.
                int taskCounter = i;

                Task newTask = new Task(delegate ()
                {
                    string error = string.Empty;

                    if (!RunTask(FaceExtractors[taskCounter - 1], TaskEventSource, taskCounter, out error))
                    {
                        // Tasks can finish at the same time, so adding to the shared list is
                        // locked.
                        lock (TaskErrorList)
                        {
                            TaskErrorList.Add(error);
                        }
                    }

                }, TaskCreationOptions.LongRunning);

                TaskList.Add(newTask);
            }

            // All tasks are built before any is started, and WaitAll blocks until each one ends.
            foreach (Task task in TaskList)
            {
                task.Start();
            }

            Task.WaitAll(TaskList.ToArray());

            // Extractors are disposed only after every task is done, since each task uses its own
            // extractor until the end.
            foreach (FaceExtractor faceExtractor in FaceExtractors)
            {
                faceExtractor.Dispose();
            }

            // Final cleanup is best effort; a failure here does not change the result.
            if (Directory.Exists(templatesFolder))
            {
                try
                {
                    Directory.Delete(templatesFolder, true);
                }
                catch
                {
                }
            }

            if (TaskErrorList.Count > 0)
            {
                // Task errors are joined with newlines, one line per failed task, in the order the
                // tasks finished.
                StringBuilder sbError = new StringBuilder();

                foreach (string err in TaskErrorList)
                {
                    if (sbError.Length == 0)
                        sbError.Append(err);
                    else
                        sbError.Append(Environment.NewLine + err);
                }

                lastError = sbError.ToString();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Works through one task's events in order over a single connection, using the subfolder
        /// named by taskCounter (for example BiometricFolder plus "3" and a separator). It returns
        /// false if setup fails or if any event reported an error; the out error keeps only the
        /// first message.
        /// </summary>
        private bool RunTask(FaceExtractor faceExtractor, List<DataRow> EventSource, int taskCounter, out string error)
        {
            error = string.Empty;

            // An empty partition creates no folder and opens no connection.
            if (EventSource.Count == 0)
                return true;

            string templatesFolder = PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + taskCounter.ToString() + Path.DirectorySeparatorChar;

            if (!Directory.Exists(templatesFolder))
            {
                try
                {
                    Directory.CreateDirectory(templatesFolder);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    return false;
                }
            }

            // The connection is opened once and reused for every event; it is disposed here on a
            // connect failure or after the loop.
            Ftp ftp = new Ftp(s3BucketName, s3RegionName, false);

            try
            {
                if (!ftp.Connect())
                    throw new Exception(ftp.LastError);
            }
            catch (Exception ex)
            {
                ftp.Dispose();

                error = ex.Message;
                return false;
            }

            string framesFolder = templatesFolder + Path.DirectorySeparatorChar + "Frames" + Path.DirectorySeparatorChar;

            foreach (DataRow EventLine in EventSource)
            {
                // For example, company "My-Shop", location "North" and brivedor_id 12 give
                // "My-Shop_North_12", which FaceExtractor uses as the file name for both the .face
                // and .jpg files.
                string templateName = companyName + "_" + locationName + "_" + EventLine.GetText("brivedor_id");

                //Extract frames
                string parseError = string.Empty;
                string extractorError = string.Empty;
                string uploadError = string.Empty;
                string registerError = string.Empty;

                bool uploaded = false;

                // An event whose frames fail is registered with zero counts, not the previous event's.
                faceExtractor.Reset();
                bool framesExtracted = ExtractFrames(EventLine, framesFolder, out parseError);

                if (framesExtracted)
                {
                    // Despite its name, this flag holds whether the template files were written to
                    // the task folder, not whether anything was uploaded.
                    uploaded = faceExtractor.ExtractTemplate(framesFolder, templatesFolder, templateName, out extractorError);
                }

                // Frames are removed after every event, whether or not it worked, so the next
                // event's frames start from an empty folder.
                if (Directory.Exists(framesFolder))
                {
                    try
                    {
                        Directory.Delete(framesFolder, true);
                    }
                    catch { }
                }

                bool saved = false;

                //Throw the template at S3 service
                if (uploaded && framesExtracted != false)
                {
                    // Only when every template file uploads is the event registered; a failed
                    // upload leaves the event unregistered.
                    saved = UploadFiles(ftp, templatesFolder, out uploadError);

                    if (saved)
                    {
                        SaveDatabase(faceExtractor, EventLine.GetValue<int>("event_id").Value, templateName, out registerError);
                    }
                }
                else
                {
                    // Events without a template are still registered, using whatever counts the
                    // extractor holds at this point.
                    SaveDatabase(faceExtractor, EventLine.GetValue<int>("event_id").Value, templateName, out registerError);
                }

                // Clearing the template files after each event keeps UploadFiles from sending one
                // event's files along with the next event's.
                DeleteFiles(templatesFolder);

                //Save to error system
                if (error == string.Empty)
                {
                    if (extractorError != string.Empty)
                    {
                        error = "Face extract error: " + extractorError;
                    }
                    else if (uploadError != string.Empty)
                    {
                        error = "Upload error: " + uploadError;
                    }
                    else if (registerError != string.Empty)
                    {
                        error = "Database error: " + registerError;
                    }
                }
            }

            ftp.Dispose();

            return (error == string.Empty);
        }

        /// <summary>
        /// Builds the video path as EventsFolder, then the serial number, a separator and the file
        /// name, and pulls the video's I-frames into framesFolder. When the extraction call fails
        /// it returns false but leaves error empty.
        /// </summary>
        private bool ExtractFrames(DataRow EventLine, string framesFolder, out string error)
        {
            error = string.Empty;

            if (!Directory.Exists(framesFolder))
            {
                try
                {
                    Directory.CreateDirectory(framesFolder);
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    return false;
                }
            }

            string eventFilepath = PathSettingsExt.GetSettings(PathSettings.EventsFolder)
                + EventLine.GetText("serial_number")
                + Path.DirectorySeparatorChar
                + EventLine.GetText("event_filename");

            if (File.Exists(eventFilepath))
            {
                if (!quaviVia.Extract.ExtractEvent.ExtractIFramesInsideMovie(eventFilepath, framesFolder, null))
                {
                    return false;
                }

                return true;
            }

            error = "Unable to find the local file (" + eventFilepath + ")";
            return false;
        }

        /// <summary>
        /// Sends each top-level file in the task folder to "/" + upload folder + "/" + location ID
        /// + "/" + file name; with location 7 a file "a_b_12.face" goes to "/&lt;upload
        /// folder&gt;/7/a_b_12.face". The first failed upload stops the loop, so any later files
        /// are not sent.
        /// </summary>
        private bool UploadFiles(Ftp ftp, string templatesFolder, out string error)
        {
            error = string.Empty;

            try
            {
                string[] filepaths = Directory.GetFiles(templatesFolder);
                foreach(string filepath in filepaths)
                {
                    string filename = new FileInfo(filepath).Name;

                    string outboxFolder = GlobalSettings.C_FTP_FOLDER_UPLOAD_FACES_REQUEST
                        + "/" + ftpLocationID.ToString();

                    string folderAndFilename = "/" + outboxFolder + "/" + filename;

                    if (!ftp.UploadFile(filepath, folderAndFilename))
                        throw new Exception(ftp.LastError);
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }

            return true;
        }

        private void DeleteFiles(string templatesFolder)
        {
            try
            {
                // Only top-level files are removed, which are the template and image files; the
                // subfolders stay in place.
                string[] filepaths = Directory.GetFiles(templatesFolder);
                foreach (string filepath in filepaths)
                {
                    File.Delete(filepath);
                }
            }
            catch { }
        }

        /// <summary>
        /// Parameters are passed by position in this order: scheduler ID, event ID, then the
        /// extractor's frame, template, faces-not-found and biometric-error counts, then the
        /// template name.
        /// </summary>
        private bool SaveDatabase(FaceExtractor faceExtractor, int eventID, string templateName, out string error)
        {
            error = string.Empty;

            List<object> spParameters = new List<object>();
            spParameters.Add(schedulerID);
            spParameters.Add(eventID);
            spParameters.Add(faceExtractor.totalFrames);
            spParameters.Add(faceExtractor.totalTemplates);
            spParameters.Add(faceExtractor.totalFacesNotFound);
            spParameters.Add(faceExtractor.totalBiometricErrors);
            spParameters.Add(templateName);

            try
            {
                quaviVia.DatabaseSql.Database.ExecuteNonQuery("Sync_Users_Faces_Scheduler_Events_After",
                    spParameters.ToArray());
            }
            catch (Exception ex)
            {
                error = "Sync_Events_Ftp_After---" + ex.Message;
                return false;
            }

            return true;
        }
    }
}
