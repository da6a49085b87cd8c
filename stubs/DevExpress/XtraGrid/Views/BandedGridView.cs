// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a grid view whose columns sit under bands; drawn as the table view with the columns band by band.
// Only the members the callers use; no vendor source was recalled.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
  /// <summary>A column of a banded view; it belongs to one band.</summary>
  public class BandedGridColumn : GridColumn
  {
    public GridBand OwnerBand { get; internal set; }
  }

  public class BandedGridColumnCollection : List<BandedGridColumn>
  {
    readonly GridBand band;
    internal BandedGridColumnCollection(GridBand band) { this.band = band; }

    public new void Add(BandedGridColumn column)
    {
      if (Contains(column)) return;
      column.OwnerBand = band;
      base.Add(column);
    }

    public void AddRange(BandedGridColumn[] columns) { foreach (BandedGridColumn column in columns) Add(column); }
  }

  /// <summary>A header over a group of columns.</summary>
  public class GridBand
  {
    public GridBand()
    {
      AppearanceHeader = new AppearanceObject();
      Columns = new BandedGridColumnCollection(this);
      Visible = true;
    }
    public string Name { get; set; }
    public string Caption { get; set; }
    public int Width { get; set; }
    public int VisibleIndex { get; set; }
    public bool Visible { get; set; }
    public FixedStyle Fixed { get; set; }
    public AppearanceObject AppearanceHeader { get; private set; }
    public BandedGridColumnCollection Columns { get; private set; }
  }

  public class GridBandCollection : List<GridBand>
  {
    public void AddRange(GridBand[] bands) { base.AddRange(bands); }
  }

  /// <summary>A table view whose columns are ordered band by band.</summary>
  public class BandedGridView : GridView
  {
    public BandedGridView() { Bands = new GridBandCollection(); }

    public GridBandCollection Bands { get; private set; }

    /// <summary>Columns of shown bands, band by band, then by their own order.</summary>
    public override List<GridColumn> VisibleColumns
    {
      get
      {
        if (Bands.Count == 0) return base.VisibleColumns;
        List<GridColumn> result = new List<GridColumn>();
        foreach (GridBand band in Bands.Where(b => b.Visible).OrderBy(b => b.VisibleIndex))
          result.AddRange(band.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex));
        result.AddRange(base.VisibleColumns.Where(c => !(c is BandedGridColumn) || ((BandedGridColumn)c).OwnerBand == null));
        return result;
      }
    }
  }
}
