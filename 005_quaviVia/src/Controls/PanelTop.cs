using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace quaviVia.Controls
{
    /// <summary>
    /// Caption bar of a screen: back button, caption, history button and close button, each shown
    /// only when its handler is set in the TopPanelInfo.
    /// </summary>
    public class PanelTop : PanelControl
    {
        readonly SimpleButton btnBack;
        readonly SimpleButton btnHistory;
        readonly SimpleButton btnClose;
        readonly LabelControl lblCaption;
        TopPanelInfo panelInfo;

        public PanelTop()
        {
            BackColor = Color.FromArgb(63, 63, 63);

            btnBack = CreateButton("<", DockStyle.Left);
            btnHistory = CreateButton("...", DockStyle.Left);
            btnClose = CreateButton("X", DockStyle.Right);

            lblCaption = new LabelControl();
            lblCaption.AutoSize = false;
            lblCaption.Dock = DockStyle.Fill;
            lblCaption.TextAlign = ContentAlignment.MiddleLeft;
            lblCaption.ForeColor = Color.White;
            lblCaption.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);

            Controls.Add(lblCaption);
            Controls.Add(btnHistory);
            Controls.Add(btnBack);
            Controls.Add(btnClose);

            btnBack.Click += (s, e) => Raise(panelInfo?.backEventHandler);
            btnHistory.Click += (s, e) => Raise(panelInfo?.selectBackEventHandler);
            btnClose.Click += (s, e) => Raise(panelInfo?.closeEventHandler);
        }

        SimpleButton CreateButton(string text, DockStyle dock)
        {
            var button = new SimpleButton();
            button.Text = text;
            button.Width = 30;
            button.Dock = dock;
            button.Visible = false;
            return button;
        }

        void Raise(EventHandler handler)
        {
            if (handler != null) handler(this, EventArgs.Empty);
        }

        public void InitializePanel(TopPanelInfo panelInfo)
        {
            this.panelInfo = panelInfo;
            lblCaption.Text = panelInfo.Caption;
            btnBack.Visible = panelInfo.backEventHandler != null;
            btnHistory.Visible = panelInfo.selectBackEventHandler != null;
            btnClose.Visible = panelInfo.closeEventHandler != null;
            Visible = true;
        }

        public void ChangeCaption(string caption)
        {
            lblCaption.Text = caption;
        }

        public void ShowHideCloseImage(bool show)
        {
            btnClose.Visible = show;
        }
    }
}
