/*
 * A DevExpress user control where the user types or picks an SQL query, runs it through a
 * CopyEventsModel, then copies the events it found into a chosen folder. Button clicks only
 * forward work to the model. The model reports back through events for query start and end, copy
 * start and end, log text, log clearing and progress. Each handler wraps its control changes in a
 * delegate passed to ControlExt.SafeInvoke. Run Query and Copy Events stay disabled while either
 * operation runs.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using quaviVia.Settings;
using telbeZo.Models.Settings;
using telbeZo.Models;
using telbeZo.Models.Settings.Brivedor.EventsTools.CopyEvents;
using System.Windows.Forms;

namespace telbeZo.Modules.Settings.Brivedor.EventsTools.CopyEvents
{
	public class UCBrivedorCopyEvents : UCInternal
	{
		/// <summary>
		/// Set only in ModelAdded by casting baseModel. Every handler that reads it relies on
		/// ModelAdded having run first.
		/// </summary>
		private CopyEventsModel model;
		private IContainer components;
		private LayoutControl layoutControlMain;
		private LayoutControlGroup layoutControlGroupMain;
		private SimpleButton btnQueryBitrateCam0;
		private MemoEdit memoEdit_Query;
		private SimpleButton btnBrowse;
		private TextEdit textEdit_Output;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem4;
		private SimpleButton btnRunQuery;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItem5;
		private SimpleButton btnCopy;
		private MemoEdit memoEdit_Log;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		private LabelControl labelControl1;
		private LayoutControlItem layoutControlItem8;
		private SimpleButton btnQueryBitrateCam1;
		private LayoutControlItem layoutControlItem9;
		private SimpleButton btnQueryIncidents;
		private LayoutControlItem layoutControlItem10;
		private FolderBrowserDialog folderBrowserDialog;
		private ProgressBarControl progressBarControl;
		private LabelControl labelControl2;
		private LayoutControlItem layoutControlItem11;
		private LayoutControlItem layoutControlItem12;

		public UCBrivedorCopyEvents()
		{
			this.InitializeComponent();

			this.btnRunQuery.Click += RunQuery;

			// The three preset buttons only replace the editor text with a query string taken from
			// the model. Running it still needs Run Query.
			this.btnQueryIncidents.Click += delegate(object sender, EventArgs e)
			{
				this.memoEdit_Query.Text = this.model.IncidentsQuery;
			};

			this.btnQueryBitrateCam0.Click += delegate(object sender, EventArgs e)
			{
				this.memoEdit_Query.Text = this.model.HigherBitrateQueryCam0;
			};

			this.btnQueryBitrateCam1.Click += delegate(object sender, EventArgs e)
			{
				this.memoEdit_Query.Text = this.model.HigherBitrateQueryCam1;
			};

			// textEdit_Output is read-only, so this dialog is the only way the output folder gets
			// filled in.
			this.btnBrowse.Click += delegate (object sender, EventArgs e)
			{
			if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
				{
					this.textEdit_Output.Text = this.folderBrowserDialog.SelectedPath;
				}
			};

			this.btnCopy.Click += CopyEvents;

			this.btnRunQuery.Enabled = true;
			// Copy starts disabled until a query reports that it found events.
			this.btnCopy.Enabled = false;
		}

		/// <summary>
		/// The cast throws if the attached model is not a CopyEventsModel. After it, every model
		/// event is wired to a handler below.
		/// </summary>
		protected override void ModelAdded()
		{
			this.model = (CopyEventsModel)this.baseModel;

			this.model.RunQueryStart += RunQueryStart;
			this.model.RunQueryEnd += RunQueryEnd;
			
			this.model.RunCopyStart += CopyEventsStart;
			this.model.RunCopyEnd += CopyEventsEnd;

			this.model.WriteLog += WriteLog;
			this.model.ClearLog += ClearLog;

			this.model.WriteProgress += WriteProgress;
		}

		private void RunQuery(object sender, EventArgs e)
		{
			// Trimming is used only for the emptiness test, so "   " is rejected. The untrimmed
			// editor text is what gets passed to the model.
			string query = this.memoEdit_Query.Text.Trim();

			if (String.IsNullOrEmpty(query))
			{
				MessageBox.Show("Please enter a query !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.memoEdit_Query.Focus();
				
				return;
			}

			this.model.RunQuery(this.memoEdit_Query.Text);
		}

		private void RunQueryStart(object sender, EventArgs e)
		{
			Action method = delegate() 
			{
				this.btnRunQuery.Enabled = false;
				this.btnCopy.Enabled = false;
			};

			ControlExt.SafeInvoke(this, method, true);
		}

		private void RunQueryEnd(object sender, RunQueryEndArgs e)
		{
			Action method = delegate() 
			{
				this.btnRunQuery.Enabled = true;
				// Copy becomes available only when the finished query reports found events.
				this.btnCopy.Enabled = e.foundEvents;
			};

			ControlExt.SafeInvoke(this, method, true);
		}

		private void CopyEvents(object sender, EventArgs e)
		{
			string outputFolder = this.textEdit_Output.Text;

			if (String.IsNullOrEmpty(outputFolder))
			{
				MessageBox.Show("Please enter the output folder !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.textEdit_Output.Focus();
				
				return;
			}
			
			// Ensures a trailing backslash before the model gets the path: "C:\Out" becomes
			// "C:\Out\", while "C:\Out\" is passed unchanged.
			if (outputFolder.Length > 0 && outputFolder[outputFolder.Length - 1] != '\\')
			{
				outputFolder += @"\";
			}

			this.model.CopyEvents(outputFolder);
		}

		private void CopyEventsStart(object sender, EventArgs e)
		{
			Action method = delegate() 
			{
				this.btnRunQuery.Enabled = false;
				this.btnCopy.Enabled = false;
			};

			ControlExt.SafeInvoke(this, method, true);
		}

		private void CopyEventsEnd(object sender, EventArgs e)
		{
			Action method = delegate() 
			{
				this.btnRunQuery.Enabled = true;
				// Unlike RunQueryEnd, this enables Copy regardless of outcome, so the same results
				// can be copied again.
				this.btnCopy.Enabled = true;
			};

			ControlExt.SafeInvoke(this, method, true);
		}

		private void WriteLog(object sender, LogEventArgs e)
		{
			Action method = delegate()
			{
				// The text is appended as given, with no separator added. Moving the caret to the
				// end and scrolling keeps the newest entry in view.
				this.memoEdit_Log.Text += e.log;
				this.memoEdit_Log.Select(this.memoEdit_Log.Text.Length, 0);
				this.memoEdit_Log.ScrollToCaret();
			};

			ControlExt.SafeInvoke(this, method, true);
		}

		private void ClearLog(object sender, EventArgs e)
		{
			Action method = delegate()
			{
				this.memoEdit_Log.Text = String.Empty;
			};

			ControlExt.SafeInvoke(this, method, true);
		}

		private void WriteProgress(object sender, ProgressArgs e)
		{
			Action method = delegate()
			{
				// The value goes straight into Position. No range is set for the bar here.
				this.progressBarControl.Position = e.progress;
			};

			ControlExt.SafeInvoke(this, method, true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the query editor with the preset buttons to its right, then Run Query, the log
		/// with the progress bar beside it, the output folder row and Copy at the bottom. Most
		/// items have equal MinSize and MaxSize with custom constraints, which fixes their size.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutControlMain = new LayoutControl();
			this.progressBarControl = new ProgressBarControl();
			this.labelControl2 = new LabelControl();
			this.btnQueryIncidents = new SimpleButton();
			this.btnQueryBitrateCam1 = new SimpleButton();
			this.labelControl1 = new LabelControl();
			this.btnCopy = new SimpleButton();
			this.memoEdit_Log = new MemoEdit();
			this.btnRunQuery = new SimpleButton();
			this.btnQueryBitrateCam0 = new SimpleButton();
			this.memoEdit_Query = new MemoEdit();
			this.btnBrowse = new SimpleButton();
			this.textEdit_Output = new TextEdit();
			this.layoutControlGroupMain = new LayoutControlGroup();
			this.layoutControlItem3 = new LayoutControlItem();
			this.layoutControlItem4 = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			this.layoutControlItem5 = new LayoutControlItem();
			this.layoutControlItem6 = new LayoutControlItem();
			this.layoutControlItem7 = new LayoutControlItem();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem8 = new LayoutControlItem();
			this.layoutControlItem9 = new LayoutControlItem();
			this.layoutControlItem10 = new LayoutControlItem();
			this.layoutControlItem11 = new LayoutControlItem();
			this.layoutControlItem12 = new LayoutControlItem();
			this.folderBrowserDialog = new FolderBrowserDialog();
			((ISupportInitialize)this.layoutControlMain).BeginInit();
			this.layoutControlMain.SuspendLayout();
			((ISupportInitialize)this.progressBarControl.Properties).BeginInit();
			((ISupportInitialize)this.memoEdit_Log.Properties).BeginInit();
			((ISupportInitialize)this.memoEdit_Query.Properties).BeginInit();
			((ISupportInitialize)this.textEdit_Output.Properties).BeginInit();
			((ISupportInitialize)this.layoutControlGroupMain).BeginInit();
			((ISupportInitialize)this.layoutControlItem3).BeginInit();
			((ISupportInitialize)this.layoutControlItem4).BeginInit();
			((ISupportInitialize)this.emptySpaceItem1).BeginInit();
			((ISupportInitialize)this.layoutControlItem5).BeginInit();
			((ISupportInitialize)this.layoutControlItem6).BeginInit();
			((ISupportInitialize)this.layoutControlItem7).BeginInit();
			((ISupportInitialize)this.layoutControlItem1).BeginInit();
			((ISupportInitialize)this.layoutControlItem2).BeginInit();
			((ISupportInitialize)this.layoutControlItem8).BeginInit();
			((ISupportInitialize)this.layoutControlItem9).BeginInit();
			((ISupportInitialize)this.layoutControlItem10).BeginInit();
			((ISupportInitialize)this.layoutControlItem11).BeginInit();
			((ISupportInitialize)this.layoutControlItem12).BeginInit();
			base.SuspendLayout();
			this.layoutControlMain.Controls.Add(this.progressBarControl);
			this.layoutControlMain.Controls.Add(this.labelControl2);
			this.layoutControlMain.Controls.Add(this.btnQueryIncidents);
			this.layoutControlMain.Controls.Add(this.btnQueryBitrateCam1);
			this.layoutControlMain.Controls.Add(this.labelControl1);
			this.layoutControlMain.Controls.Add(this.btnCopy);
			this.layoutControlMain.Controls.Add(this.memoEdit_Log);
			this.layoutControlMain.Controls.Add(this.btnRunQuery);
			this.layoutControlMain.Controls.Add(this.btnQueryBitrateCam0);
			this.layoutControlMain.Controls.Add(this.memoEdit_Query);
			this.layoutControlMain.Controls.Add(this.btnBrowse);
			this.layoutControlMain.Controls.Add(this.textEdit_Output);
			this.layoutControlMain.Dock = DockStyle.Fill;
			this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
			this.layoutControlMain.Name = "layoutControlMain";
			this.layoutControlMain.Root = this.layoutControlGroupMain;
			this.layoutControlMain.Size = new System.Drawing.Size(922, 580);
			this.layoutControlMain.TabIndex = 0;
			this.layoutControlMain.Text = "layoutControl1";
			this.progressBarControl.Location = new System.Drawing.Point(652, 317);
			this.progressBarControl.Name = "progressBarControl";
			this.progressBarControl.Properties.ShowTitle = true;
			this.progressBarControl.Size = new System.Drawing.Size(151, 26);
			this.progressBarControl.StyleController = this.layoutControlMain;
			this.progressBarControl.TabIndex = 15;
			this.labelControl2.Location = new System.Drawing.Point(7, 300);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(17, 13);
			this.labelControl2.StyleController = this.layoutControlMain;
			this.labelControl2.TabIndex = 14;
			this.labelControl2.Text = "Log";
			this.btnQueryIncidents.Location = new System.Drawing.Point(607, 24);
			this.btnQueryIncidents.Name = "btnQueryIncidents";
			this.btnQueryIncidents.Size = new System.Drawing.Size(196, 22);
			this.btnQueryIncidents.StyleController = this.layoutControlMain;
			this.btnQueryIncidents.TabIndex = 13;
			this.btnQueryIncidents.Text = "Incidents query";
			this.btnQueryBitrateCam1.Location = new System.Drawing.Point(607, 76);
			this.btnQueryBitrateCam1.Name = "btnQueryBitrateCam1";
			this.btnQueryBitrateCam1.Size = new System.Drawing.Size(196, 22);
			this.btnQueryBitrateCam1.StyleController = this.layoutControlMain;
			this.btnQueryBitrateCam1.TabIndex = 12;
			this.btnQueryBitrateCam1.Text = "Higher bitrate query (in camera)";
			this.labelControl1.Location = new System.Drawing.Point(7, 7);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(294, 13);
			this.labelControl1.StyleController = this.layoutControlMain;
			this.labelControl1.TabIndex = 11;
			this.labelControl1.Text = "Type the SQL Query for getting the events you want to copy";
			this.btnCopy.Location = new System.Drawing.Point(7, 543);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(146, 22);
			this.btnCopy.StyleController = this.layoutControlMain;
			this.btnCopy.TabIndex = 10;
			this.btnCopy.Text = "Copy Events";
			this.memoEdit_Log.Location = new System.Drawing.Point(7, 317);
			this.memoEdit_Log.Name = "memoEdit_Log";
			this.memoEdit_Log.Properties.ReadOnly = true;
			this.memoEdit_Log.Size = new System.Drawing.Size(596, 196);
			this.memoEdit_Log.StyleController = this.layoutControlMain;
			this.memoEdit_Log.TabIndex = 9;
			this.btnRunQuery.Location = new System.Drawing.Point(7, 274);
			this.btnRunQuery.Name = "btnRunQuery";
			this.btnRunQuery.Size = new System.Drawing.Size(146, 22);
			this.btnRunQuery.StyleController = this.layoutControlMain;
			this.btnRunQuery.TabIndex = 8;
			this.btnRunQuery.Text = "Run Query";
			this.btnQueryBitrateCam0.Location = new System.Drawing.Point(607, 50);
			this.btnQueryBitrateCam0.Name = "btnQueryBitrateCam0";
			this.btnQueryBitrateCam0.Size = new System.Drawing.Size(196, 22);
			this.btnQueryBitrateCam0.StyleController = this.layoutControlMain;
			this.btnQueryBitrateCam0.TabIndex = 7;
			this.btnQueryBitrateCam0.Text = "Higher bitrate query (out camera)";
			this.memoEdit_Query.Location = new System.Drawing.Point(7, 24);
			this.memoEdit_Query.Name = "memoEdit_Query";
			this.memoEdit_Query.Size = new System.Drawing.Size(596, 246);
			this.memoEdit_Query.StyleController = this.layoutControlMain;
			this.memoEdit_Query.TabIndex = 6;
			this.btnBrowse.Location = new System.Drawing.Point(467, 517);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(36, 22);
			this.btnBrowse.StyleController = this.layoutControlMain;
			this.btnBrowse.TabIndex = 5;
			this.btnBrowse.Text = "...";
			this.textEdit_Output.Location = new System.Drawing.Point(77, 517);
			this.textEdit_Output.Name = "textEdit_Output";
			this.textEdit_Output.Properties.ReadOnly = true;
			this.textEdit_Output.Size = new System.Drawing.Size(386, 20);
			this.textEdit_Output.StyleController = this.layoutControlMain;
			this.textEdit_Output.TabIndex = 4;
			this.layoutControlGroupMain.EnableIndentsWithoutBorders = DefaultBoolean.False;
			this.layoutControlGroupMain.GroupBordersVisible = false;
			this.layoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3, this.layoutControlItem4, this.emptySpaceItem1, this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem7, this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem12 });
			this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupMain.Name = "layoutControlGroupMain";
			this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroupMain.Size = new System.Drawing.Size(922, 580);
			this.layoutControlGroupMain.TextVisible = false;
			this.layoutControlItem3.Control = this.memoEdit_Query;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 17);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(600, 250);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(600, 250);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(600, 250);
			this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem3.Text = "Type the SQL Query for getting the events you want to copy";
			this.layoutControlItem3.TextLocation = Locations.Top;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			this.layoutControlItem4.Control = this.btnQueryBitrateCam0;
			this.layoutControlItem4.Location = new System.Drawing.Point(600, 43);
			this.layoutControlItem4.MaxSize = new System.Drawing.Size(200, 26);
			this.layoutControlItem4.MinSize = new System.Drawing.Size(200, 26);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(312, 26);
			this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(600, 95);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(312, 172);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.Control = this.btnRunQuery;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 267);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 26);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(150, 26);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(912, 26);
			this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			this.layoutControlItem6.Control = this.memoEdit_Log;
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 310);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(600, 200);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(600, 200);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(600, 200);
			this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem6.Text = "Log";
			this.layoutControlItem6.TextLocation = Locations.Top;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			this.layoutControlItem7.Control = this.btnCopy;
			this.layoutControlItem7.Location = new System.Drawing.Point(0, 536);
			this.layoutControlItem7.MaxSize = new System.Drawing.Size(150, 26);
			this.layoutControlItem7.MinSize = new System.Drawing.Size(150, 26);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(912, 34);
			this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			this.layoutControlItem1.Control = this.textEdit_Output;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 510);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(460, 24);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(460, 24);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(460, 26);
			this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem1.Text = "Output folder";
			this.layoutControlItem1.TextAlignMode = TextAlignModeItem.CustomSize;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 13);
			this.layoutControlItem1.TextToControlDistance = 5;
			this.layoutControlItem2.Control = this.btnBrowse;
			this.layoutControlItem2.Location = new System.Drawing.Point(460, 510);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(452, 26);
			this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			this.layoutControlItem8.Control = this.labelControl1;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(912, 17);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			this.layoutControlItem9.Control = this.btnQueryBitrateCam1;
			this.layoutControlItem9.Location = new System.Drawing.Point(600, 69);
			this.layoutControlItem9.MaxSize = new System.Drawing.Size(200, 26);
			this.layoutControlItem9.MinSize = new System.Drawing.Size(200, 26);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(312, 26);
			this.layoutControlItem9.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			this.layoutControlItem10.Control = this.btnQueryIncidents;
			this.layoutControlItem10.Location = new System.Drawing.Point(600, 17);
			this.layoutControlItem10.MaxSize = new System.Drawing.Size(200, 26);
			this.layoutControlItem10.MinSize = new System.Drawing.Size(200, 26);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(312, 26);
			this.layoutControlItem10.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			this.layoutControlItem11.Control = this.labelControl2;
			this.layoutControlItem11.Location = new System.Drawing.Point(0, 293);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(912, 17);
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			this.layoutControlItem12.Control = this.progressBarControl;
			this.layoutControlItem12.Location = new System.Drawing.Point(600, 310);
			this.layoutControlItem12.MaxSize = new System.Drawing.Size(200, 30);
			this.layoutControlItem12.MinSize = new System.Drawing.Size(200, 30);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(312, 200);
			this.layoutControlItem12.SizeConstraintsType = SizeConstraintsType.Custom;
			this.layoutControlItem12.Text = "Progress";
			this.layoutControlItem12.TextSize = new System.Drawing.Size(42, 13);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.layoutControlMain);
			base.Name = "UCBrivedorCopyEvents";
			base.Size = new System.Drawing.Size(922, 580);
			((ISupportInitialize)this.layoutControlMain).EndInit();
			this.layoutControlMain.ResumeLayout(false);
			((ISupportInitialize)this.progressBarControl.Properties).EndInit();
			((ISupportInitialize)this.memoEdit_Log.Properties).EndInit();
			((ISupportInitialize)this.memoEdit_Query.Properties).EndInit();
			((ISupportInitialize)this.textEdit_Output.Properties).EndInit();
			((ISupportInitialize)this.layoutControlGroupMain).EndInit();
			((ISupportInitialize)this.layoutControlItem3).EndInit();
			((ISupportInitialize)this.layoutControlItem4).EndInit();
			((ISupportInitialize)this.emptySpaceItem1).EndInit();
			((ISupportInitialize)this.layoutControlItem5).EndInit();
			((ISupportInitialize)this.layoutControlItem6).EndInit();
			((ISupportInitialize)this.layoutControlItem7).EndInit();
			((ISupportInitialize)this.layoutControlItem1).EndInit();
			((ISupportInitialize)this.layoutControlItem2).EndInit();
			((ISupportInitialize)this.layoutControlItem8).EndInit();
			((ISupportInitialize)this.layoutControlItem9).EndInit();
			((ISupportInitialize)this.layoutControlItem10).EndInit();
			((ISupportInitialize)this.layoutControlItem11).EndInit();
			((ISupportInitialize)this.layoutControlItem12).EndInit();
			base.ResumeLayout(false);
		}
	}
}
