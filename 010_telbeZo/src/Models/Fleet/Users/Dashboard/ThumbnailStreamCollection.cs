/*
 * Picks the driver thumbnails that still need downloading from the rows a grid or tile view
 * currently shows, and relays each finished download to StreamCompleted. It works in one of two
 * modes: a list of grid rows, or a tile view's visible items whose data rows are read on the UI
 * thread through the parent control. Thumbnail calls GetStreams and StreamCallback on a background
 * task, so StreamCompleted handlers run there with a null sender.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Tile;
using quaviVia.DevExpressEx;
using quaviVia.Settings;

namespace telbeZo.Models.Fleet.Users.Dashboard
{
  internal class ThumbnailStreamCollection
  {
    public delegate Boolean RowHandleVisible(Int32 rowHandle);
    /// <summary>
    /// Must be set before streaming. While it is null, GetStream returns null for every row, so
    /// nothing downloads.
    /// </summary>
    public RowHandleVisible IsRowHandleVisible;
    public EventHandler<ThumbnailStream> StreamCompleted;
    private List<GridViewRow> VisibleRowsGridView;
    private List<TileViewItem> VisibleRowsTileView;
    private TileView ParentView;
    private Control ParentControl;
    private ThumbnailColumns columns;

    /// <summary>
    /// Tile mode wins when both lists exist. An empty list or no list reports no data, and
    /// Thumbnail then starts no task.
    /// </summary>
    public bool HasData
    {
      get
      {
        if (this.VisibleRowsTileView != null)
        {
          return (this.VisibleRowsTileView.Count != 0);
        }
        if (this.VisibleRowsGridView != null)
        {
          return (this.VisibleRowsGridView.Count != 0);
        }
        return false;
      }
    }

    /// <summary>
    /// Copies the names into this collection's own columns object, so later changes to the passed
    /// object have no effect.
    /// </summary>
    public ThumbnailColumns ThumbnailColumns
    {
      set
      {
        this.columns.driverUid = value.driverUid;
        this.columns.thumbnailName = value.thumbnailName;
      }
    }

    public ThumbnailStreamCollection(List<GridViewRow> VisibleRowsGridView)
    {
      this.VisibleRowsGridView = VisibleRowsGridView;
      this.VisibleRowsTileView = null;
      this.ParentView = null;
      this.ParentControl = null;
      this.columns = new ThumbnailColumns();
    }

    /// <summary>
    /// Only the items are kept. The dictionary's keys are dropped, and each item's own RowHandle is
    /// used instead.
    /// </summary>
    public ThumbnailStreamCollection(Dictionary<Int32, TileViewItem> VisibleRowsTileView, TileView ParentView, Control ParentControl)
    {
      this.VisibleRowsTileView = new List<TileViewItem>();
      foreach (KeyValuePair<Int32, TileViewItem> KV in VisibleRowsTileView)
      {
        this.VisibleRowsTileView.Add(KV.Value);
      }
      this.ParentView = ParentView;
      this.ParentControl = ParentControl;
      this.VisibleRowsGridView = null;
      this.columns = new ThumbnailColumns();
    }

    public List<ThumbnailStream> GetStreams(Hashtable Images)
    {
      if (this.VisibleRowsTileView != null)
      {
        return this.GetStreamsTileView(Images);
      }
      return this.GetStreamsGridView(Images);
    }

    public void StreamCallback(ThumbnailStream item)
    {
      if (this.StreamCompleted != null)
      {
        this.StreamCompleted(null, item);
      }
    }

    #region PRIVATE

    private List<ThumbnailStream> GetStreamsTileView(Hashtable Images)
    {
      var Streams = new List<ThumbnailStream>();

      foreach (TileViewItem Item in this.VisibleRowsTileView)
      {
        var RowHandle = Item.RowHandle;
        var Line = GetSafeDataRow(this.ParentView, RowHandle, this.ParentControl);
        if (Line != null)
        {
          var Stream = GetStream(Line, RowHandle, Item, Images);
          if (Stream != null)
          {
            Streams.Add(Stream);
          }
        }
      }
      return Streams;
    }

    private List<ThumbnailStream> GetStreamsGridView(Hashtable Images)
    {
      var Streams = new List<ThumbnailStream>();
      
      foreach (GridViewRow Item in this.VisibleRowsGridView)
      {
        var Stream = GetStream(Item.Row, Item.RowHandle, null, Images);
        if (Stream != null)
        {
          Streams.Add(Stream);
        }
      }
      return Streams;
    }

    /// <summary>
    /// A row yields a stream only if it is visible, has both a thumbnail name and a uid, is not
    /// cached and has no local file. For uid "u1" and name "f.jpg", the requested path is
    /// "u1\f.jpg".
    /// </summary>
    private ThumbnailStream GetStream(DataRow Line, Int32 rowHandle, TileViewItem tileViewItem, Hashtable Images)
    {
      if (this.IsRowHandleVisible == null)
      {
        return null;
      }
      if (!this.IsRowHandleVisible(rowHandle))
      {
        return null;
      }
      var ThumbnailName = Line.GetText(this.columns.thumbnailName);
      if (ThumbnailName == string.Empty)
      {
        return null;
      }
      var Uid = Line.GetText(this.columns.driverUid);
      if (Uid == string.Empty)
      {
        return null;
      }
      var StreamFile = Uid + "\\" + ThumbnailName;
      if (Images.Contains(ThumbnailName))
      {
        return null;
      }
      var FullPath = PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + StreamFile;
      // A file already on disk is left to GetImage, which loads it directly.
      if (File.Exists(FullPath))
      {
        return null;
      }
      return new ThumbnailStream(StreamFile, ThumbnailName, rowHandle, tileViewItem);
    }

    #endregion

    #region SAFES

    /// <summary>
    /// TileView access is marshalled to the control's thread. With no parent control the row stays
    /// null, and the item is skipped.
    /// </summary>
    private static DataRow GetSafeDataRow(TileView view, Int32 rowHandle, Control parentControl)
    {
      DataRow row = null;
      Action SafeView = delegate {
        row = view.GetDataRow(rowHandle);
      };
      if (parentControl != null)
      {
        parentControl.SafeInvoke(SafeView, true);
      }
      return row;
    }
    
    #endregion
  }
}
