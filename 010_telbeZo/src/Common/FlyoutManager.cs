/*
 * Manages one shared DevExpress FlyoutPanel for the application. The static constructor creates it
 * at 150x150, Assign attaches it to an owner form, ShowPanel hosts a given control in it as a
 * docked popup, and HidePanel closes it. Overloads that take an explicit FlyoutPanel apply the
 * same steps to that panel instead. The ShowDialog overloads open a modal FlyoutDialog over the
 * form that owns the shared panel, so Assign must run first for that form to be found. The only
 * state is the static panel, so showing a new control replaces whatever the panel held before.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using System;
using System.Windows.Forms;

namespace telbeZo.Common
{
    class FlyoutManager
    {
        /// <summary>
        /// Shared by every method that takes no panel argument; its owner and contents change with
        /// each Assign and ShowPanel call.
        /// </summary>
        static FlyoutPanel flyoutPanel;

        static FlyoutManager()
        {
            flyoutPanel = new FlyoutPanel();
            flyoutPanel.Size = new System.Drawing.Size(150, 150);
        }

        /// <summary>
        /// Sets the panel's owner and adds it to the form's controls; calling it with another form
        /// moves the shared panel to that form.
        /// </summary>
        public static void Assign(Form owner) {

            flyoutPanel.OwnerControl = owner;
            owner.Controls.Add(flyoutPanel);
        }

        public static Control OwnerControl {
            get {
                return flyoutPanel.OwnerControl;
            }
        }

        public static void ShowPanel(Control control, bool closeOnOuterClick, DevExpress.Utils.Win.PopupToolWindowAnchor anchorType, DevExpress.Utils.Win.PopupToolWindowAnimation animationType)
        {
            ShowPanel(flyoutPanel, control, closeOnOuterClick, anchorType, animationType);
        }

        /// <summary>
        /// Options are set first. The panel then takes the control's size before the control is
        /// docked with Fill, so the popup opens at the control's own size; for example, a 300x200
        /// user control gives a 300x200 popup.
        /// </summary>
        public static void ShowPanel(FlyoutPanel flyoutPanel, Control control, bool closeOnOuterClick, DevExpress.Utils.Win.PopupToolWindowAnchor anchorType, DevExpress.Utils.Win.PopupToolWindowAnimation animationType)
        {
            try
            {

                flyoutPanel.Options.CloseOnOuterClick = closeOnOuterClick;
                flyoutPanel.Options.AnchorType = anchorType;
                flyoutPanel.Options.AnimationType = animationType;
                flyoutPanel.Size = control.Size;
                // Clearing first leaves only the new control hosted, so controls from earlier
                // calls do not pile up.
                flyoutPanel.Controls.Clear();
                flyoutPanel.Controls.Add(control);
                control.Dock = DockStyle.Fill;
                flyoutPanel.ShowPopup();
            }
            catch
            {

            }
        }

        public static void HidePanel()
        {
            HidePanel(flyoutPanel);
        }

        public static void HidePanel(FlyoutPanel flyoutPanel)
        {
            try
            {
                flyoutPanel.HidePopup();
            }
            catch
            {

            }
        }

        /// <summary>
        /// canClose is handed to FlyoutDialog.Show as the predicate that decides whether the dialog
        /// may close with a given result.
        /// </summary>
        public static DialogResult ShowDialog(Control control, Predicate<DialogResult> canClose)
        {
            // The owner form comes from the shared panel, so this depends on Assign having been
            // called with a Form.
            Form form = flyoutPanel.OwnerControl as Form;
            FlyoutProperties P = new FlyoutProperties();

            P.Style = FlyoutStyle.Popup;
            return FlyoutDialog.Show(form, control, P, canClose);
        }

        public static DialogResult ShowDialog(Control control)
        {
            Form form = flyoutPanel.OwnerControl as Form;
            FlyoutProperties P = new FlyoutProperties();

            P.Style = FlyoutStyle.Popup;
            return FlyoutDialog.Show(form, control, P);
        }

        static void ShowPopupControl(Control control)
        {
            flyoutPanel.Size = control.Size;
            flyoutPanel.Controls.Clear();
            flyoutPanel.Controls.Add(control);
            control.Dock = DockStyle.Fill;
            flyoutPanel.ShowPopup();
        }
    }
}
