// Stand-in for the commercial DevExpress suite, written from this project's callers (005_quaviVia, 010_telbeZo):
// a look-up whose drop-down is a grid (Properties.View) over the data source with a search box; a clicked row
// becomes the value.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
  public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
  {
    public RepositoryItemSearchLookUpEdit() { RepositoryItems = new RepositoryItemCollection(); }
    protected override BaseEdit CreateEditorCore() { return new SearchLookUpEdit(); }
    /// <summary>The grid view the drop-down shows.</summary>
    public GridView View { get; set; }
    public RepositoryItemCollection RepositoryItems { get; private set; }
  }
}

namespace DevExpress.XtraEditors
{
  /// <summary>Shows the DisplayMember of the chosen row; the drop-down lists the rows in Properties.View.</summary>
  public class SearchLookUpEdit : BaseEdit
  {
    readonly TextBox textBox = new TextBox { ReadOnly = true, BackColor = SystemColors.Window };
    readonly Button dropButton = new Button { Text = "▼", Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat };
    ToolStripDropDown dropDown;
    GridControl grid;

    public SearchLookUpEdit()
    {
      HostInner(textBox);
      Controls.Add(dropButton);
      dropButton.Click += (s, e) => ShowPopup();
      textBox.Click += (s, e) => ShowPopup();
      Size = new Size(100, 20);
    }

    protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSearchLookUpEdit(); }
    public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }

    public event EventHandler Popup;

    public override string Text { get { return DisplayText; } set { } }

    protected override void UpdateInner()
    {
      textBox.Text = DisplayText;
      dropButton.Enabled = !Properties.ReadOnly;
    }

    /// <summary>Opens the grid of rows under the editor.</summary>
    public void ShowPopup()
    {
      if (Properties.ReadOnly || Properties.View == null) return;
      if (dropDown == null)
      {
        Size size = Properties.PopupFormSize.IsEmpty ? new Size(Math.Max(Width, 300), 300) : Properties.PopupFormSize;
        Panel panel = new Panel { Size = size };
        TextBox search = new TextBox { Dock = DockStyle.Top };
        grid = new GridControl { Dock = DockStyle.Fill };
        grid.RepositoryItems.AddRange(Properties.RepositoryItems);
        grid.MainView = Properties.View;
        panel.Controls.Add(grid);
        panel.Controls.Add(search);
        search.TextChanged += (s, e) => Properties.View.ApplyFindFilter(search.Text);
        Properties.View.Click += View_Click;
        dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        dropDown.Items.Add(new ToolStripControlHost(panel) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = size });
      }
      grid.DataSource = Properties.DataSource;
      Popup?.Invoke(this, EventArgs.Empty);
      dropDown.Show(this, new Point(0, Height));
    }

    // A click on a row picks it and closes the drop-down.
    void View_Click(object sender, EventArgs e)
    {
      object row = Properties.View.GetFocusedRow();
      if (row == null) return;
      InnerValueChanged(RepositoryItemLookUpEditBase.GetRowValue(row, Properties.ValueMember));
      OnPropertiesChanged();
      dropDown.Close();
    }
  }
}
