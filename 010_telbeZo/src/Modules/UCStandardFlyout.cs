/*
 * Base user control that can be shown either as a flyout panel or as a modal dialog through
 * FlyoutManager. The showAsFlyout flag records which mode was chosen. GoBack, wired to the top
 * panel's close action, reads that flag to decide how to dismiss the control. In dialog mode,
 * dismissal goes through a hidden cancel button, and CanCloseDialog is the hook the dialog's close
 * check consults.
 */
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using telbeZo.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace telbeZo.Modules {
    public class UCStandardFlyout : UCStandard {

        public UCStandardFlyout() : base(CreateModel<telbeZo.Models.BaseModel>) {
            InitializeComponent();
            // The button stays visible but sits off-screen at (-100,-100), so code can still click
            // it; its Cancel result is how GoBack closes the dialog.
            this.btnCancelDialog = new SimpleButton();
            this.btnCancelDialog.DialogResult = DialogResult.Cancel;
            this.btnCancelDialog.Visible = true;
            this.btnCancelDialog.Location = new Point(-100, -100);
            this.Controls.Add(this.btnCancelDialog);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            return;
        }

        protected internal virtual void ShowFlyout(bool closeOnOuterClick,
                                                   PopupToolWindowAnchor anchorType,
                                                   PopupToolWindowAnimation animationType) {
            // Set before showing, so GoBack later takes the flyout-hiding path.
            this.showAsFlyout = true;
            FlyoutManager.ShowPanel(this, closeOnOuterClick, anchorType, animationType);
            return;
        }

        protected internal virtual void ShowFlyout(PopupToolWindowAnchor anchorType, 
                                                   PopupToolWindowAnimation animationType) {
            // This overload always closes on an outer click.
            this.ShowFlyout(true, anchorType, animationType);
        }
        
        protected internal virtual void ShowDialog() {
            this.showAsFlyout = false;
            // The predicate ignores the DialogResult it receives and defers entirely to
            // CanCloseDialog.
            Predicate<DialogResult> closeCheckPredicate = (p) => this.CanCloseDialog();
            FlyoutManager.ShowDialog(this, closeCheckPredicate);
        }

        /// <summary>
        /// Subclasses override this to veto closing; the base always allows it.
        /// </summary>
        protected virtual bool CanCloseDialog() {
            return true;
        }

        protected override void InitializeTopPanel() {

            TopPanelInfo topPanelInfo = new TopPanelInfo() {
                Caption = this.Caption,
                closeEventHandler = (s, e) => this.GoBack()
            };

            this.panelTop.InitializePanel(topPanelInfo);
        }

        protected override void GoBack() {
            // showAsFlyout starts false, so if neither show method has run, GoBack takes the
            // dialog path.
            if (this.showAsFlyout) {
                FlyoutManager.HidePanel();
            }
            else {
                this.btnCancelDialog.PerformClick();
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;
        private SimpleButton btnCancelDialog;
        private bool showAsFlyout;

        #region Component Designer generated code

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 480);
            this.panelBottom.Size = new System.Drawing.Size(954, 50);
            // 
            // panelTop
            // 
            this.panelTop.MinimumSize = new System.Drawing.Size(400, 30);
            this.panelTop.Size = new System.Drawing.Size(954, 30);
            // 
            // UCStandardFlyout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "UCStandardFlyout";
            this.Size = new System.Drawing.Size(954, 530);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
