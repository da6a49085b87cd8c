/*
 * Shows a log string as HTML in a read-only rich text flyout titled Log Details. The constructor
 * builds the layout and then hides the bottom panel's space. The write-only log property is the
 * only way content gets into the editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace telbeZo.Modules.Transfers
{
    public class UCTransferLogsDetails : UCStandardFlyout
    {
        #region Constructor
        public UCTransferLogsDetails()
        {
            InitializeComponent();
            // The bottom panel's height is taken off the control's height; with the designer sizes
            // of 550 and 50, the flyout ends up 500 pixels tall.
            Height -= panelBottom.Height;
            Caption = "Log Details";
        }
        #endregion
        #region Methods
        internal string log
        {
            set
            {
                MemoryStream stream = new MemoryStream();
                StreamWriter streamWriter = new StreamWriter(stream);
                try
                {
                    streamWriter.Write(value);
                    streamWriter.Flush();
                    // After writing, the stream position sits at the end, so it is rewound to the
                    // start or LoadDocument would find no data to read.
                    stream.Seek(0L, SeekOrigin.Begin);
                    // The text is parsed as HTML, so plain text with markup-like characters is
                    // read as markup.
                    richEditControl.LoadDocument(stream, DocumentFormat.Html);
                }
                catch
                {
                }
                // An exception while writing or loading is swallowed by the empty catch, and
                // execution still reaches these Close calls.
                streamWriter.Close();
                stream.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
        #region Designer
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 500);
            this.panelBottom.Size = new System.Drawing.Size(800, 50);
            // 
            // panelTop
            // 
            this.panelTop.MinimumSize = new System.Drawing.Size(200, 35);
            this.panelTop.Size = new System.Drawing.Size(800, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.richEditControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(800, 465);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // richEditControl
            // 
            this.richEditControl.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControl.Appearance.Text.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richEditControl.Appearance.Text.Options.UseFont = true;
            this.richEditControl.EnableToolTips = true;
            this.richEditControl.Location = new System.Drawing.Point(7, 7);
            this.richEditControl.Name = "richEditControl";
            this.richEditControl.ReadOnly = true;
            this.richEditControl.Size = new System.Drawing.Size(786, 451);
            this.richEditControl.TabIndex = 42;
            this.richEditControl.Text = "richEditControl1";
            this.richEditControl.Views.SimpleView.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(800, 465);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.richEditControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(790, 455);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCTransferLogsDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCTransferLogsDetails";
            this.Size = new System.Drawing.Size(800, 550);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #region Fields
        private IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private RichEditControl richEditControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        #endregion
    }
    #endregion
}
