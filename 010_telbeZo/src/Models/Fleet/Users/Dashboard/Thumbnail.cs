/*
 * Caches driver face thumbnails by file name and fetches missing ones from the base station in the
 * background. GetImage first looks for the file under the biometric folder and caches it;
 * otherwise it falls back to a cached streamed copy or the no_user resource. StreamImages asks a
 * ThumbnailStreamCollection which visible rows lack an image, downloads those over a ClientSocket
 * on a long-running task, caches each one and calls the collection back. The cache owns its
 * images: UnsetImage and Dispose dispose them, and the disposing flag stops running downloads at
 * their next check.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using quaviVia.Settings;
using telbeZo.Models.Terminal.BaseStation;
using telbeZo.Properties;

namespace telbeZo.Models.Fleet.Users.Dashboard
{
  internal class Thumbnail : IDisposable
  {
    private const int C_MaxStreamChannels = 10;
    /// <summary>
    /// Keyed by thumbnail file name alone, without the driver uid. It is shared by the calling
    /// thread and streaming tasks, which add entries under SyncRoot.
    /// </summary>
    private Hashtable Images;
    private bool disposing;
    private bool streaming;
    /// <summary>
    /// Counts streaming tasks started and not yet finished. A new one starts only while this is 10
    /// or less.
    /// </summary>
    private int streamChannels;
    private ThumbnailColumns columns;

    public ThumbnailColumns ThumbnailColumns
    {
      get
      {
        return this.columns;
      }
    }

    public Thumbnail()
    {
      this.Images = new Hashtable();
      this.disposing = false;
      this.columns = new ThumbnailColumns();
    }

    public Image GetImage(DataRow DriverLine)
    {
      Image DriverThumbnail = null;
      string ImageFile = DriverLine.GetText(this.columns.thumbnailName);
      string FilePath = PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + DriverLine.GetText(this.columns.driverUid) + @"\" + ImageFile;
      if (System.IO.File.Exists(FilePath))
      {
        if (!this.Images.Contains(ImageFile))
        {
          try
          {
            DriverThumbnail = Image.FromFile(FilePath);
          }
          catch
          {
            // An unreadable file is cached as the no_user image, so later calls don't retry it
            // until UnsetImage removes it.
            DriverThumbnail = Resources.no_user;
          }
          this.AddImageCollection(ImageFile, DriverThumbnail);
        }
        try
        {
          DriverThumbnail = (Image)this.Images[ImageFile];
        }
        catch
        {
          DriverThumbnail = Resources.no_user;
        }
      }
      else
      {
        // The base station never streams, so a missing file there always means no_user.
        if (GlobalSettings.C_IS_BASE_STATION)
        {
          DriverThumbnail = Resources.no_user;
          return DriverThumbnail;
        }

        // Elsewhere, StreamImages may have cached a downloaded image that was never written to
        // disk.
        if (this.Images.Contains(ImageFile))
        {
          try
          {
            DriverThumbnail = (Image)this.Images[ImageFile];
          }
          catch
          {
            DriverThumbnail = Resources.no_user;
          }
        }
        else
        {
          DriverThumbnail = Resources.no_user;
        }
      }
      return DriverThumbnail;
    }

    public void UnsetImage(string imageFileName)
    {
      if (imageFileName != string.Empty && this.Images.Contains(imageFileName))
      {
        try
        {
          Image Image = (Image)this.Images[imageFileName];
          Image.Dispose();
          this.Images.Remove(imageFileName);
        }
        catch
        {
          // ignored
        }
      }
    }

    public void StreamImages(ThumbnailStreamCollection input)
    {
      if (GlobalSettings.C_IS_BASE_STATION)
      {
        return;
      }
      if (this.disposing)
      {
        return;
      }
      if (!input.HasData)
      {
        return;
      }
      if (this.streamChannels > C_MaxStreamChannels)
      {
        return;
      }
      this.streamChannels += 1;
      Task.Factory.StartNew(delegate
      {
        var Streams = input.GetStreams(this.Images);
        if (Streams.Count == 0)
        {
          return;
        }
        if (this.disposing)
        {
          return;
        }
        // Only one task talks to the base station at a time. The others poll here every 100 ms and
        // give up if the cache is being disposed.
        while (this.streaming)
        {
          if (this.disposing)
          {
            return;
          }
          Thread.Sleep(100);
        }
        this.streaming = true;
        var Client = new ClientSocket
        {
          IpAddress = MainSettings.BaseStationHost,
          Port = MainSettings.BaseStationPortTerminals
        };
        // A failed connection ends the task; the continuation below still clears the streaming
        // flag.
        if (!Client.Connect())
        {
          return;
        }
        foreach (var item in Streams)
        {
          if (this.disposing)
          {
            break;
          }
          Image Image = GetStreamImage(Client, item.streamPath);
          // Another path may have cached this name meanwhile. In that case the first entry is kept
          // and no callback is made.
          if (Image != null && !this.Images.Contains(item.streamFileName) && !this.disposing)
          {
            this.AddImageCollection(item.streamFileName, Image);
            input.StreamCallback(item);
          }
        }
        Client.Disconnect();
      }, TaskCreationOptions.LongRunning).ContinueWith(delegate (Task task)
      {
        this.streaming = false;
        this.streamChannels -= 1;
      }
      );
    }

    public void Dispose()
    {
      this.disposing = true;
      foreach (object Key in this.Images.Keys)
      {
        try
        {
          Image Image = (Image)this.Images[Key];
          Image.Dispose();
        }
        catch
        {
          // ignored
        }
      }
      try
      {
        lock (this.Images.SyncRoot)
        {
          this.Images.Clear();
        }
      }
      catch
      {
        // ignored
      }
    }

    private static Image GetStreamImage(ClientSocket clientSocket, string streamFile)
    {
      Image Img = null;
      MemoryStream MemoryStream = clientSocket.GetFaceThumbnailStream(streamFile);
      if (MemoryStream != null)
      {
        try
        {
          // GDI+ needs the source stream kept alive for an image made by FromStream, so the pixels
          // are copied into a new Bitmap before the stream is closed.
          using (Image decoded = Image.FromStream(MemoryStream))
            Img = new Bitmap(decoded);
        }
        catch
        {
          Img = null;
        }
        finally
        {
          MemoryStream.Close();
          MemoryStream.Dispose();
        }
      }
      return Img;
    }
    private void AddImageCollection(string imageName, Image image)
    {
      lock (this.Images.SyncRoot)
      {
        // Checking inside the lock keeps two threads from adding the same name, which
        // Hashtable.Add would reject.
        if (!this.Images.Contains(imageName))
          this.Images.Add(imageName, image);
      }
    }
  }
}
