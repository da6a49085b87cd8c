/*
 * Describes one thumbnail to download. streamPath is the uid-relative path requested from the base
 * station and streamFileName is the cache key. The row handle and tile item (null for grid rows)
 * identify what to refresh.
 */
using System;
using DevExpress.XtraGrid.Views.Tile;

namespace telbeZo.Models.Fleet.Users.Dashboard
{
	internal class ThumbnailStream : EventArgs
	{
		public string streamPath { get; private set; }
		public string streamFileName { get; private set; }
		public Int32 rowHandle { get; private set; }
		public TileViewItem tileViewItem { get; private set; }

		public ThumbnailStream(string streamPath, string streamFileName, Int32 rowHandle, TileViewItem tileViewItem)
		{
			this.streamPath = streamPath;
			this.streamFileName = streamFileName;
			this.rowHandle = rowHandle;
			this.tileViewItem = tileViewItem;
		}
	}
}
