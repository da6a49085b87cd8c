/*
 * Supplies thumbnail images for event rows and caches decoded images in a hashtable keyed by the
 * event image file name. For qualifying events, GetImage loads local files from the events folder
 * and otherwise falls back to images already cached. When files are not local, StreamImages
 * fetches images from the base-station server on long-running tasks that add to the same cache.
 * Callers and those tasks share the disposing, streaming and streamChannels fields. A task waits
 * while streaming is set before it opens its socket, and Dispose sets disposing so that running
 * tasks stop before the cached images are freed and cleared.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading.Tasks;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using BaseStation = telbeZo.Models.Terminal.BaseStation;
using quaviVia.Settings;

namespace telbeZo.Models.Events
{
	/// <summary>
	/// Description of Thumbnail.
	/// </summary>
	class Thumbnail : IDisposable
	{
		#region [ Constantes ]
		
		/// <summary>
		/// Caps counted StreamImages tasks. The check rejects a call only when the counter is above
		/// this value, so calls are accepted while the counter is anywhere from 0 to 10.
		/// </summary>
		private const int C_MaxStreamChannels = 10;
		
		#endregion
		
		#region [ Attributes ]

		/// <summary>
		/// Maps an image file name to its decoded Image. Entries come from local loads and from
		/// streaming tasks, and cached images are disposed when removed through UnsetImage or
		/// Dispose.
		/// </summary>
		private Hashtable EventsImages;

		/// <summary>
		/// Set by Dispose and polled by the streaming tasks so they stop adding images.
		/// </summary>
		private bool disposing;
		
		/// <summary>
		/// True while a streaming task holds its base-station connection. Other tasks poll it every
		/// 100 ms before they connect.
		/// </summary>
		private bool streaming;
		
		/// <summary>
		/// Counts started StreamImages tasks. The continuation of each task decrements it.
		/// </summary>
		private int streamChannels;
		
		private ThumbnailEventColumns eventColumns;
		public ThumbnailEventColumns EventColumns { get { return eventColumns; } }
		
		#endregion
		
		#region [ Constructor ]
		
		public Thumbnail()
		{
			EventsImages = new System.Collections.Hashtable();
			
			disposing = false;
			
			streaming = false;
			
			streamChannels = 0;
			
			eventColumns = new ThumbnailEventColumns();
		}
		
		#endregion
		
		#region [ Public Methods ]

		/// <summary>
		/// Locked events get a new 40x40 lock bitmap on each call, and that bitmap is not cached.
		/// Other events go through GetImage_X1 only when IsBrivedorEvent accepts their type; all
		/// others receive no_image.
		/// </summary>
		public Image GetImage(DataRow EventLine)
		{
            #region [ Inicialize Variables ]

            int eventType_ID = EventLine.GetValue<int>(eventColumns.eventTypeID).Value;

            #endregion

            #region [ Eventos Blocked ]

            // Evaluates as (locked flag and non-empty lock code) or (vehicle lock flag and
            // non-empty vehicle lock code), so a flag without its code does not block the image.
            bool eventBlocked = (EventLine.GetValue<bool>(eventColumns.eventLocked).Value && EventLine.GetText(eventColumns.eventLockedCode) != string.Empty)
				|| EventLine.GetValue<bool>(eventColumns.eventLockedVehicle).Value && EventLine.GetText(eventColumns.eventLockedVehicleCode) != string.Empty ? true : false;

			if (eventBlocked)
            {
                return new Bitmap(Properties.Resources.event_locked_large, 40, 40);
			}

            #endregion

            if (telbeZo.Common.CommonStrings.IsBrivedorEvent(eventType_ID))
                return GetImage_X1(EventLine);
            else
                return Properties.Resources.no_image;
		}

		/// <summary>
		/// Empty names and unknown keys are ignored. Errors are swallowed, and if disposal throws,
		/// the entry stays in the table because Remove is never reached.
		/// </summary>
		public void UnsetImage(string imageFileName)
        {
            if (imageFileName != string.Empty)
			{
                if (EventsImages.Contains(imageFileName))
                {
                    try
                    {
                        Image img = (Image)(EventsImages[imageFileName]);
                        img.Dispose();

                        EventsImages.Remove(imageFileName);
                    }
                    catch
                    {
                        ;
                    }
                }
            }
		}

		/// <summary>
		/// Returns at once on a base station, after Dispose, when input has no data, or when the
		/// channel cap is exceeded. Otherwise it counts a channel and starts a long-running task.
		/// The continuation below clears streaming and releases the channel however the task ends,
		/// including early returns, connection failure and exceptions.
		/// </summary>
		public void StreamImages(ThumbnailStreamCollection input)
        {
            if (GlobalSettings.C_IS_BASE_STATION)
                return;

            if (disposing)
                return;

            if (!input.HasData)
                return;

            if (streamChannels > C_MaxStreamChannels)
                return;

            streamChannels++;

            TaskCreationOptions LongRunning = System.Threading.Tasks.TaskCreationOptions.LongRunning;

            Task task = Task.Factory.StartNew(() =>
            {
                // The cache is handed to GetStreams. An empty result ends the task, and the
                // continuation still runs.
                System.Collections.Generic.List<ThumbnailStream> thumbnailStreams = input.GetStreams(EventsImages);

                if (thumbnailStreams.Count == 0)
                    return;
                
                if (disposing)
                    return;

                bool stream = streaming;

				// Waits in 100 ms steps until no other task is streaming, and gives up if Dispose
				// starts in the meantime.
				while (stream)
                {
                	stream = streaming;
					
                    if (disposing)
                        return;

                    System.Threading.Thread.Sleep(100);
                }

                streaming = true;
                BaseStation.ClientSocket clientSocket = new BaseStation.ClientSocket { IpAddress = MainSettings.BaseStationHost, Port = MainSettings.BaseStationPortTerminals };

                // A failed connection ends the task without fetching anything.
                if (!clientSocket.Connect()) 
                    return;

                Image img;

                foreach (ThumbnailStream thumbnailStream in thumbnailStreams) 
                {
                    if (disposing)
                        break;

                    img = GetStreamImage(clientSocket, thumbnailStream.streamPath);

					if (img != null) 
                    {
                        // An image already cached under that name is kept and no callback is
                        // raised. New images are added and reported only while not disposing.
                        if (!EventsImages.Contains(thumbnailStream.streamFileName))
                        {
                            if (!disposing)
                            {
                                AddImageCollection(thumbnailStream.streamFileName, img);

                                input.StreamCallback(thumbnailStream);
                            }
                            else
                                break;
                        }
                    }
                }

                clientSocket.Disconnect();

            }, LongRunning).ContinueWith(
                (t) =>
                {
                    streaming = false;
                    streamChannels--;
                });
        }
		
		#endregion
		
		#region [ Private Methods ]

		/// <summary>
		/// Copies the decoded image into a new Bitmap so it no longer depends on the stream, which
		/// the finally block closes. A null stream or a decode failure returns null.
		/// </summary>
		private static Image GetStreamImage(BaseStation.ClientSocket clientSocket, string streamFile)
        {
			Image imgReturn = null;

			MemoryStream eventImageStream = clientSocket.GetEventStream(streamFile);

			if (eventImageStream != null)
			{
				try 
				{
					using (Image decoded = Image.FromStream(eventImageStream))
						imgReturn = new Bitmap(decoded);
				}
				catch
				{
					imgReturn = null;
				}
				finally
				{
					eventImageStream.Close();
					eventImageStream.Dispose();
				}
			}

			return imgReturn;
		}

		/// <summary>
		/// Builds the file path from the events folder setting, the row's serial number and the
		/// image file name, but caches under the image file name alone. If the file exists, the
		/// first call loads it, masks it when needed and caches it, or caches no_image on failure;
		/// later calls read the cache. If the file is missing, outside a base station, an already
		/// cached streamed image is used, and otherwise no_image.
		/// </summary>
		private Image GetImage_X1(DataRow EventLine)
		{
            #region [ Inicialize Variables ]

            Image image = null;

            string imagePath = EventLine.GetText(eventColumns.eventImageFileName);

			string imageFilePath = PathSettings.EventsFolder.GetSettings() + EventLine.GetText(eventColumns.deviceSerialNumber) + "\\" + imagePath;
            
            #endregion
			
			if (System.IO.File.Exists(imageFilePath))
			{
				if (!EventsImages.Contains(imagePath))
                {
                    try
                    {
                        // Image.FromFile keeps the file open until the image is disposed.
                        image = Image.FromFile(imageFilePath);

						// When ShowInsideMovie rejects this event file and masking fails, the
						// throw sends control to the catch, which caches no_image instead of the
						// loaded image.
						string eventFileName = EventLine.GetText(eventColumns.eventFileName);

                        // Substitue Image in X1 2.0 Movie in Remote Access.
                        if (!MainSettings.PlayerSettings.ShowInsideMovie(eventFileName) && !RemoveInsideImage_X1(image))
                            throw new Exception();
                    }
                    catch
                    {
                        image = Properties.Resources.no_image;
                    }

                    AddImageCollection(imagePath, image);
				}

                // Reads back from the cache. This may return an image a streaming task added
                // first, because AddImageCollection keeps existing keys.
                try
                {
                    image = (Image)(EventsImages[imagePath]);
                }
                catch
                {
                    image = Properties.Resources.no_image;
                }
			}
			else if (!GlobalSettings.C_IS_BASE_STATION)
			{
                if (EventsImages.Contains(imagePath))
				{
					try
					{							
						image = (Image)(EventsImages[imagePath]);

						// The mask is drawn onto the cached image itself on every call, repainting
						// the same area. A failure returns no_image for this call but leaves the
						// cache entry in place.
						string eventFileName = EventLine.GetText(eventColumns.eventFileName);

                        // Substitue Image in X1 2.0 Movie in Remote Access.
                        if (!MainSettings.PlayerSettings.ShowInsideMovie(eventFileName) && !RemoveInsideImage_X1(image))
                            throw new Exception();
                    }
                    catch
                    {
                        image = Properties.Resources.no_image;
                    }
                }
				else
					image = Properties.Resources.no_image;
			}
			else
				image = Properties.Resources.no_image;

            return image;
		}

		/// <summary>
		/// Adding under the table's SyncRoot guards against streaming tasks; an existing key is
		/// kept as it is.
		/// </summary>
		private void AddImageCollection(string imageName, Image image)
		{
			// Monitor.Enter with a ref flag sets addLock only once the lock is taken, so the
			// finally block exits only a lock that is actually held.
			bool addLock = false;
			
			object RootObject = EventsImages.SyncRoot;

			try
			{
				System.Threading.Monitor.Enter(RootObject, ref addLock);

				if (!EventsImages.Contains(imageName))
					EventsImages.Add(imageName, image);
			}
			finally
			{
				if (addLock) System.Threading.Monitor.Exit(RootObject);
			}
		}
		
		/// <summary>
		/// Substitue Image in X1 2.0 Movie in Remote Access.
		/// </summary>
		private static bool RemoveInsideImage_X1(Image img)
        {
            // Draws on the image in place: it paints a black 53x40 block starting at x = 53 and
            // centres a white "X" in the right half. Example: a width of 106 and a 10-pixel-wide
            // "X" give positionX = 53 + (53 - 10) / 2 = 74.5. Any GDI+ error returns false, such
            // as Graphics.FromImage rejecting an indexed pixel format.
            bool success = true;

            try
            {
                using (Graphics g = Graphics.FromImage(img))
                {
                    g.FillRectangle(new SolidBrush(Color.Black), 53, 0, 53, 40);

					string text = "X";

					g.SmoothingMode = SmoothingMode.AntiAlias;

					Font font = new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point);

					SizeF textSize = g.MeasureString(text, font);

					float positionX = (img.Width / 2) + (((img.Width / 2) - textSize.Width) / 2);
					float positionY = (img.Height - textSize.Height) / 2;

					SolidBrush wordBrush = new SolidBrush(Color.White);

					g.DrawString(text, font, wordBrush, positionX, positionY, StringFormat.GenericTypographic);

                    wordBrush.Dispose();
                    font.Dispose();
				}
            }
            catch
            {
                success = false;
            }

            return success;
		}
		
		#endregion
		
		#region [ IDisposable ]
		
		public void Dispose()
		{
			// Sets disposing first so that streaming tasks stop adding entries. It then disposes
			// each cached image, ignoring errors, and clears the table under SyncRoot.
			disposing = true;
			
            foreach (object key in EventsImages.Keys)
			{
				try
				{
					Image image = (Image)EventsImages[key];
					
					image.Dispose();
				}
				catch
				{
					;
				}
			}
			
			object RootObject = EventsImages.SyncRoot;

			try
			{
				lock(RootObject)
				{
					EventsImages.Clear();
				}
			}
			catch
			{
				;
			}
		}
		
		#endregion
	}

    /// <summary>
    /// Holds the column names that GetImage and GetImage_X1 read from event rows. The constructor
    /// sets the defaults, and each name can be changed afterwards.
    /// </summary>
    class ThumbnailEventColumns
    {
        #region [ Attributes ]

        public string eventTypeID { get; set; }
        public string eventFileName { get; set; }
        public string eventImageFileName { get; set; }
        public string deviceSerialNumber { get; set; }
        public string eventLocked { get; set; }
        public string eventLockedCode { get; set; }
        public string eventLockedVehicle { get; set; }
        public string eventLockedVehicleCode { get; set; }

        #endregion

        #region [ Constructor ]

        public ThumbnailEventColumns()
        {
            eventTypeID             = "event_type_id";
            eventFileName           = "event_filename";
            eventImageFileName      = "event_image_filename";
            deviceSerialNumber      = "serial_number";
            eventLocked             = "event_locked";
            eventLockedCode         = "event_locked_code";
            eventLockedVehicle      = "event_locked_vehicle";
            eventLockedVehicleCode  = "event_locked_vehicle_code";
        }

        #endregion
    }
}
