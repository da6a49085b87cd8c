/*
 * Collects download requests for event thumbnails that belong to the rows currently shown in a
 * grid or tile view. The constructor used fixes the mode: either a GridView row list, or a
 * TileView item dictionary together with the view and the control through which rows are read.
 * HasData and GetStreams branch on whichever list is non-null. Each row goes through GetStream,
 * which drops rows that need no download. Each remaining row becomes a ThumbnailStream holding its
 * serial\file path, file name, row handle and tile. IsRowHandleVisible must be set before
 * GetStreams, and StreamCallback forwards an item to StreamCompleted subscribers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;

using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid;

using telbeZo.Common;
using quaviVia.DevExpressEx;
using quaviVia.Settings;

namespace telbeZo.Models.Events
{
    class ThumbnailStreamCollection // This class gets a set of streams for all rows of TileView or GridView that are on the Visible Rows
    {
        /// <summary>
        /// Exactly one of the two row lists is non-null, and the constructor decides which; HasData
        /// and GetStreams test the tile list first.
        /// </summary>
        private List<GridViewRow> VisibleRowsGridView;

        private List<TileViewItem> VisibleRowsTileView;
        /// <summary>
        /// Used only in tile mode to look up each item's DataRow, together with ParentControl; both
        /// are null in grid mode.
        /// </summary>
        private TileView ParentView;
        private System.Windows.Forms.Control ParentControl;

        private ThumbnailEventColumns eventColumns;

        /// <summary>
        /// When this is null, GetStream rejects every row, so GetStreams returns an empty list.
        /// </summary>
        public RowHandleVisible IsRowHandleVisible;
        public EventHandler<ThumbnailStream> StreamCompleted;

        public bool HasData
        {
            get
            {
                if (VisibleRowsTileView != null)
                    return VisibleRowsTileView.Count != 0;
                else
                    return VisibleRowsGridView != null && VisibleRowsGridView.Count != 0;
            }
        }

        public delegate bool RowHandleVisible(int rowHandle);


        public ThumbnailStreamCollection(List<GridViewRow> VisibleRowsGridView)
        {
            this.VisibleRowsGridView = VisibleRowsGridView;

            this.VisibleRowsTileView = null;
            this.ParentView = null;
            this.ParentControl = null;

            this.eventColumns = new ThumbnailEventColumns();
        }

        /// <summary>
        /// Only the dictionary values are copied, so the keys are dropped and the item order
        /// follows the dictionary's enumeration order.
        /// </summary>
        public ThumbnailStreamCollection(Dictionary<int, TileViewItem> VisibleRowsTileView, TileView ParentView, System.Windows.Forms.Control ParentControl)
        {
            this.VisibleRowsTileView = new List<TileViewItem>();

            foreach (var item in VisibleRowsTileView)
            {
                this.VisibleRowsTileView.Add(item.Value);
            }

            this.ParentView = ParentView;
            this.ParentControl = ParentControl;

            this.VisibleRowsGridView = null;
            this.eventColumns = new ThumbnailEventColumns();
        }

        public List<ThumbnailStream> GetStreams(Hashtable EventsImages) // Gets a list of streams
        {
            if (VisibleRowsTileView != null)
                return GetStreamsTileView(EventsImages);
            else
                return GetStreamsGridView(EventsImages);
        }

        private List<ThumbnailStream> GetStreamsTileView(Hashtable EventsImages) // Gets a list of streams on TileView
        {
            List<ThumbnailStream> Streams = new List<ThumbnailStream>();

            foreach (TileViewItem tileViewItem in VisibleRowsTileView)
            {
                int rowHandle = tileViewItem.RowHandle;

                // The row is read through ParentControl; an item whose row comes back null,
                // including every item when ParentControl is null, is skipped.
                DataRow EventLine = GetSafeDataRow(ParentView, rowHandle, ParentControl);

                if (EventLine != null)
                {
                    ThumbnailStream Stream = GetStream(EventLine, rowHandle, tileViewItem, EventsImages);

                    if (Stream != null)
                        Streams.Add(Stream);
                }
            }

            return Streams;
        }

        private List<ThumbnailStream> GetStreamsGridView(Hashtable EventsImages) // Gets a list of streams on GridView
        {
            List<ThumbnailStream> Streams = new List<ThumbnailStream>();
            
            foreach (GridViewRow EventLine in VisibleRowsGridView)
            {
                // Grid rows already carry their DataRow, so no lookup through a control is needed
                // and no tile is attached.
                ThumbnailStream Stream = GetStream(EventLine.Row, EventLine.RowHandle, null, EventsImages);

                if (Stream != null)
                    Streams.Add(Stream);
            }

            return Streams;
        }

        /// <summary>
        /// Returns null to mean no download is needed. The checks run in this order: the event
        /// type, the row's visibility, a non-empty file name and serial number, the file name not
        /// already being a key in EventsImages, and no file at the local path. Example: serial "A1"
        /// and file "e.jpg" give remotePath "A1\e.jpg", and the local path is the ThumbnailsPath
        /// setting followed by "A1\e.jpg".
        /// </summary>
        private ThumbnailStream GetStream(DataRow EventLine, int rowHandle, TileViewItem tileViewItem, Hashtable EventsImages)
        {
            int eventTypeID = EventLine.GetValue<int>(eventColumns.eventTypeID).Value;

            // If it is not an Brivedor event
            if(!CommonStrings.IsBrivedorEvent(eventTypeID))
                return null;

            // If the Row is not visible
            if (IsRowHandleVisible == null)
                return null;

            if (!IsRowHandleVisible(rowHandle))
                return null;
            
            string eventFileName = EventLine.GetText(eventColumns.eventImageFileName);

            if (eventFileName == String.Empty)
                return null;

            string deviceSerialNumber = EventLine.GetText(eventColumns.deviceSerialNumber);

            if (deviceSerialNumber == String.Empty)
                return null;

            string remotePath = deviceSerialNumber + @"\" + eventFileName;

            // EventsImages is looked up by the bare file name, not by remotePath.
            if (EventsImages.Contains(eventFileName))
                return null;

            // The setting is joined to remotePath with no separator added between them.
            string localPath = quaviVia.Settings.PathSettingsExt.GetSettings(quaviVia.Settings.PathSettings.ThumbnailsPath) + remotePath;

            if (System.IO.File.Exists(localPath)) // Image File Exists
                return null;

            // Gets info to Load Image if necessary
            return new ThumbnailStream(remotePath, eventFileName, rowHandle, tileViewItem);
        }

        /// <summary>
        /// Raises StreamCompleted with a null sender and does nothing when no handler is attached.
        /// </summary>
        public void StreamCallback(ThumbnailStream item)
        {
            if(StreamCompleted != null)
                StreamCompleted(null, item);
        }

        /// <summary>
        /// Runs view.GetDataRow through SafeInvoke on parentControl and returns the row the
        /// delegate captured; with no control it returns null without touching the view.
        /// </summary>
        private static DataRow GetSafeDataRow(TileView view, int rowHandle, System.Windows.Forms.Control parentControl)
        {
            DataRow EventLine = null;

            Action Getting = () => EventLine = view.GetDataRow(rowHandle);

            if (parentControl != null)
                parentControl.SafeInvoke(Getting, true);
            else
                return null;

            return EventLine;
        }

        /// <summary>
        /// Write-only. It copies the seven fields one by one into the instance created in the
        /// constructor instead of replacing that instance.
        /// </summary>
        public ThumbnailEventColumns EventColumns
        {
            set
            {
                eventColumns.eventTypeID = value.eventTypeID;
                eventColumns.eventImageFileName = value.eventImageFileName;
                eventColumns.deviceSerialNumber = value.deviceSerialNumber;
                eventColumns.eventLocked = value.eventLocked;
                eventColumns.eventLockedCode = value.eventLockedCode;
                eventColumns.eventLockedVehicle = value.eventLockedVehicle;
                eventColumns.eventLockedVehicleCode = value.eventLockedVehicleCode;
            }
        }
    }

    /// <summary>
    /// Event payload for one thumbnail to fetch: streamPath is serial\file, streamFileName is the
    /// bare name, and tileViewItem is null for grid rows.
    /// </summary>
    class ThumbnailStream : EventArgs
    {
        public string streamPath { get; private set; }
        public string streamFileName { get; private set; }
        public int rowHandle { get; private set; }
        public TileViewItem tileViewItem { get; private set; }

        public ThumbnailStream(string streamPath, string streamFileName, int rowHandle, TileViewItem tileViewItem)
        {
            this.streamPath = streamPath;
            this.streamFileName = streamFileName;
            this.rowHandle = rowHandle;
            this.tileViewItem = tileViewItem;
        }
    }
}
