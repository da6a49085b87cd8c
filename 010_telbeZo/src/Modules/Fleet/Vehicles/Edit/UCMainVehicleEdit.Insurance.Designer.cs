namespace telbeZo.Modules.Fleet.Vehicles.Edit
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml.Serialization;

	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views;
	using DevExpress.XtraGrid.Views.Grid;

	using quaviVia;
	using telbeZo.Common;

	public partial class UCMainVehicleEdit : UCStandard
	{
		#region " Initializers "

		/// <summary>
		/// Lays out the overdue reminder, event lock, licence and both insurance panels. Each panel
		/// is a group control that holds a layout control. That control's root group hides its
		/// border but keeps a 5 px padding, so its items tile an area 10 px smaller than the
		/// control. A 297 px width gives rows of 287, and a 59 px height gives rows that add up to
		/// 49. Resizing a panel means resizing its items with it.
		/// </summary>
		private void InitializeComponentPart2 ( )
		{
			// Root has to be the group whose items are added further down. Its 297 x 59 size
			// matches this control.
			layoutControl_Overdue.Root = layoutControlGroup_Overdue;
			layoutControl_Overdue.Size = new System.Drawing.Size ( 297, 59 );
			layoutControl_Overdue.TabIndex = 0;
			layoutControl_Overdue.Text = "layoutControl1";
			// 
			// textEdit_bind_overdue_days
			// 
			textEdit_bind_overdue_days.Location = new System.Drawing.Point ( 81, 30 );
			textEdit_bind_overdue_days.Name = "textEdit_bind_overdue_days";
			textEdit_bind_overdue_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			// The RegEx mask accepts digits only, so no sign, no decimal point and no negative
			// days. With MaxLength 5 the largest value is 99999. AllowNullInput lets the user
			// clear the field to null, so a reader of this value has to handle null as well as 0.
			textEdit_bind_overdue_days.Properties.Mask.EditMask = "\\d+";
			textEdit_bind_overdue_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			textEdit_bind_overdue_days.Properties.MaxLength = 5;
			textEdit_bind_overdue_days.Size = new System.Drawing.Size ( 66, 20 );
			textEdit_bind_overdue_days.StyleController = layoutControl_Overdue;
			textEdit_bind_overdue_days.TabIndex = 10;
			// 
			// checkEdit_bind_show_alert_overdue_days
			// 
			checkEdit_bind_show_alert_overdue_days.AutoSizeInLayoutControl = true;
			checkEdit_bind_show_alert_overdue_days.Location = new System.Drawing.Point ( 7, 7 );
			checkEdit_bind_show_alert_overdue_days.Name = "checkEdit_bind_show_alert_overdue_days";
			checkEdit_bind_show_alert_overdue_days.Properties.Caption = "Show reminder";
			// AutoSizeInLayoutControl makes this 93 px width follow the caption instead of the 287
			// px item. The lock checkbox below does not auto size and spans 283.
			checkEdit_bind_show_alert_overdue_days.Size = new System.Drawing.Size ( 93, 19 );
			checkEdit_bind_show_alert_overdue_days.StyleController = layoutControl_Overdue;
			checkEdit_bind_show_alert_overdue_days.TabIndex = 4;
			// 
			// layoutControlGroup_Overdue
			// 
			layoutControlGroup_Overdue.CustomizationFormText = "layoutControlGroup_Overdue";
			// Keeps the 5 px padding although the border is hidden. Without it the items would sit
			// against the edges and would have to fill the full 297 x 59.
			layoutControlGroup_Overdue.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup_Overdue.GroupBordersVisible = false;
			layoutControlGroup_Overdue.Items.AddRange ( new DevExpress.XtraLayout.BaseLayoutItem [ ] {
            this.layoutControlItem3,
            this.emptySpaceItem5,
            this.layoutControlItem28} );
			layoutControlGroup_Overdue.Location = new System.Drawing.Point ( 0, 0 );
			layoutControlGroup_Overdue.Name = "layoutControlGroup_Overdue";
			layoutControlGroup_Overdue.Padding = new DevExpress.XtraLayout.Utils.Padding ( 5, 5, 5, 5 );
			layoutControlGroup_Overdue.Size = new System.Drawing.Size ( 297, 59 );
			layoutControlGroup_Overdue.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = checkEdit_bind_show_alert_overdue_days;
			layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			layoutControlItem3.Location = new System.Drawing.Point ( 0, 0 );
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size ( 287, 23 );
			layoutControlItem3.TextSize = new System.Drawing.Size ( 0, 0 );
			layoutControlItem3.TextVisible = false;
			// 
			// emptySpaceItem5
			// 
			emptySpaceItem5.AllowHotTrack = false;
			emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			emptySpaceItem5.Location = new System.Drawing.Point ( 144, 23 );
			emptySpaceItem5.Name = "emptySpaceItem5";
			emptySpaceItem5.Size = new System.Drawing.Size ( 143, 26 );
			// The empty space item doubles as a trailing label. With TextVisible set it shows
			// "days before due" after the days box. Its text height is 0, so it adds no height to
			// the row. Together 144 + 143 = 287 fills the row.
			emptySpaceItem5.Text = "days before due";
			emptySpaceItem5.TextSize = new System.Drawing.Size ( 71, 0 );
			emptySpaceItem5.TextVisible = true;
			// 
			// layoutControlItem28
			// 
			layoutControlItem28.Control = textEdit_bind_overdue_days;
			layoutControlItem28.CustomizationFormText = "Reminder days";
			layoutControlItem28.Location = new System.Drawing.Point ( 0, 23 );
			layoutControlItem28.Name = "layoutControlItem28";
			layoutControlItem28.Size = new System.Drawing.Size ( 144, 26 );
			layoutControlItem28.Text = "Show reminder";
			// Caption width 71 is shared by the labelled items in the overdue, licence and
			// insurance panels. That keeps their editors in one column at x 81. Change it in one
			// place only and that editor shifts out of line.
			layoutControlItem28.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// groupControl_LockEvents
			// 
			groupControl_LockEvents.AppearanceCaption.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			groupControl_LockEvents.AppearanceCaption.Options.UseFont = true;
			groupControl_LockEvents.Controls.Add ( this.layoutControl_LockEvents );
			// Panels sit in columns 301 px wide with a 4 px gap. This one starts at x 312 and ends
			// at 613, and the next column starts at 617.
			groupControl_LockEvents.Location = new System.Drawing.Point ( 312, 539 );
			groupControl_LockEvents.Name = "groupControl_LockEvents";
			groupControl_LockEvents.Size = new System.Drawing.Size ( 301, 121 );
			groupControl_LockEvents.TabIndex = 44;
			groupControl_LockEvents.Text = "Lock events";
			// 
			// layoutControl_LockEvents
			// 
			layoutControl_LockEvents.Controls.Add ( this.textEdit_events_locked_code_confirm );
			layoutControl_LockEvents.Controls.Add ( this.btnShowEventCode );
			layoutControl_LockEvents.Controls.Add ( this.textEdit_bind_events_locked_code );
			layoutControl_LockEvents.Controls.Add ( this.checkEdit_bind_events_locked );
			layoutControl_LockEvents.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl_LockEvents.Location = new System.Drawing.Point ( 2, 20 );
			layoutControl_LockEvents.Name = "layoutControl_LockEvents";
			layoutControl_LockEvents.Root = layoutControlGroup_LockEvents;
			// The layout control fills the group below its caption. At (2, 20) inside a 301 x 121
			// group, the width is 2 + 297 + 2 = 301 and the height is 20 + 99 + 2 = 121.
			layoutControl_LockEvents.Size = new System.Drawing.Size ( 297, 99 );
			layoutControl_LockEvents.TabIndex = 0;
			layoutControl_LockEvents.Text = "layoutControl1";
			// 
			// textEdit_events_locked_code_confirm
			// 
			textEdit_events_locked_code_confirm.Location = new System.Drawing.Point ( 94, 56 );
			textEdit_events_locked_code_confirm.Name = "textEdit_events_locked_code_confirm";
			// Same 10 character limit as the lock password. If the two limits differed, a password
			// longer than the shorter limit could never be typed the same in both fields.
			textEdit_events_locked_code_confirm.Properties.MaxLength = 10;
			textEdit_events_locked_code_confirm.Properties.PasswordChar = '*';
			textEdit_events_locked_code_confirm.Size = new System.Drawing.Size ( 150, 20 );
			textEdit_events_locked_code_confirm.StyleController = layoutControl_LockEvents;
			textEdit_events_locked_code_confirm.TabIndex = 7;
			// 
			// btnShowEventCode
			// 
			btnShowEventCode.Location = new System.Drawing.Point ( 248, 30 );
			btnShowEventCode.Name = "btnShowEventCode";
			btnShowEventCode.Size = new System.Drawing.Size ( 42, 22 );
			btnShowEventCode.StyleController = layoutControl_LockEvents;
			// Tab order runs checkbox 5, password 6, confirm 7 and then this button 8, so tabbing
			// reaches both fields before the button.
			btnShowEventCode.TabIndex = 8;
			btnShowEventCode.Text = "Show";
			// 
			// textEdit_bind_events_locked_code
			// 
			textEdit_bind_events_locked_code.Location = new System.Drawing.Point ( 94, 30 );
			textEdit_bind_events_locked_code.Name = "textEdit_bind_events_locked_code";
			textEdit_bind_events_locked_code.Properties.MaxLength = 10;
			textEdit_bind_events_locked_code.Properties.PasswordChar = '*';
			textEdit_bind_events_locked_code.Size = new System.Drawing.Size ( 150, 20 );
			textEdit_bind_events_locked_code.StyleController = layoutControl_LockEvents;
			textEdit_bind_events_locked_code.TabIndex = 6;
			// 
			// checkEdit_bind_events_locked
			// 
			checkEdit_bind_events_locked.Location = new System.Drawing.Point ( 7, 7 );
			checkEdit_bind_events_locked.Name = "checkEdit_bind_events_locked";
			checkEdit_bind_events_locked.Properties.Caption = "Lock events";
			// NullStyle Unchecked draws a null value as a plain empty box instead of the grey
			// indeterminate state. A null therefore looks the same on screen as an explicit false.
			checkEdit_bind_events_locked.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// Spans the full item, 287 less 4 px, because this checkbox is not auto sized.
			checkEdit_bind_events_locked.Size = new System.Drawing.Size ( 283, 19 );
			checkEdit_bind_events_locked.StyleController = layoutControl_LockEvents;
			checkEdit_bind_events_locked.TabIndex = 5;
			// 
			// layoutControlGroup_LockEvents
			// 
			layoutControlGroup_LockEvents.CustomizationFormText = "layoutControlGroup_LockEvents";
			layoutControlGroup_LockEvents.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup_LockEvents.GroupBordersVisible = false;
			layoutControlGroup_LockEvents.Items.AddRange ( new DevExpress.XtraLayout.BaseLayoutItem [ ] {
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItemShowEventCode,
            this.emptySpaceItemShowEventCode,
            this.layoutControlItem54} );
			layoutControlGroup_LockEvents.Location = new System.Drawing.Point ( 0, 0 );
			layoutControlGroup_LockEvents.Name = "layoutControlGroup_LockEvents";
			layoutControlGroup_LockEvents.Padding = new DevExpress.XtraLayout.Utils.Padding ( 5, 5, 5, 5 );
			// Row heights 23 + 26 + 40 = 89, which is this size less the 10 px of padding.
			layoutControlGroup_LockEvents.Size = new System.Drawing.Size ( 297, 99 );
			layoutControlGroup_LockEvents.TextVisible = false;
			// 
			// layoutControlItem52
			// 
			layoutControlItem52.Control = checkEdit_bind_events_locked;
			layoutControlItem52.CustomizationFormText = "layoutControlItem52";
			layoutControlItem52.Location = new System.Drawing.Point ( 0, 0 );
			layoutControlItem52.Name = "layoutControlItem52";
			layoutControlItem52.Size = new System.Drawing.Size ( 287, 23 );
			layoutControlItem52.TextSize = new System.Drawing.Size ( 0, 0 );
			layoutControlItem52.TextVisible = false;
			// 
			// layoutControlItem53
			// 
			layoutControlItem53.Control = textEdit_bind_events_locked_code;
			layoutControlItem53.CustomizationFormText = "Lock password";
			layoutControlItem53.Location = new System.Drawing.Point ( 0, 23 );
			layoutControlItem53.Name = "layoutControlItem53";
			layoutControlItem53.Size = new System.Drawing.Size ( 241, 26 );
			layoutControlItem53.Text = "Lock password";
			// The lock panel's captions are 84 wide rather than the 71 used in the other panels.
			// Both lock fields share the 84, so their boxes start together at x 94, which is 13 px
			// to the right of the x 81 used elsewhere.
			layoutControlItem53.TextSize = new System.Drawing.Size ( 84, 13 );
			// 
			// layoutControlItemShowEventCode
			// 
			layoutControlItemShowEventCode.Control = btnShowEventCode;
			layoutControlItemShowEventCode.CustomizationFormText = "layoutControlItemShowEventCode";
			layoutControlItemShowEventCode.Location = new System.Drawing.Point ( 241, 23 );
			// MinSize and MaxSize only take effect because SizeConstraintsType is Custom. Setting
			// both to 46 x 26 pins the cell, so any extra width goes to the password box. The 42 x
			// 22 button leaves 4 px each way, the same margin every control here has inside its
			// item.
			layoutControlItemShowEventCode.MaxSize = new System.Drawing.Size ( 46, 26 );
			layoutControlItemShowEventCode.MinSize = new System.Drawing.Size ( 46, 26 );
			layoutControlItemShowEventCode.Name = "layoutControlItemShowEventCode";
			layoutControlItemShowEventCode.Size = new System.Drawing.Size ( 46, 26 );
			layoutControlItemShowEventCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItemShowEventCode.TextSize = new System.Drawing.Size ( 0, 0 );
			layoutControlItemShowEventCode.TextVisible = false;
			// 
			// emptySpaceItemShowEventCode
			// 
			emptySpaceItemShowEventCode.AllowHotTrack = false;
			emptySpaceItemShowEventCode.CustomizationFormText = "emptySpaceItemShowEventCode";
			// Fills the cell under the Show button. The confirm row is 241 wide and 241 + 46 =
			// 287, so the panel stays a full rectangle. Removing this item would leave a hole the
			// layout has to fill by stretching a neighbour.
			emptySpaceItemShowEventCode.Location = new System.Drawing.Point ( 241, 49 );
			emptySpaceItemShowEventCode.Name = "emptySpaceItemShowEventCode";
			emptySpaceItemShowEventCode.Size = new System.Drawing.Size ( 46, 40 );
			emptySpaceItemShowEventCode.TextSize = new System.Drawing.Size ( 0, 0 );
			// 
			// layoutControlItem54
			// 
			layoutControlItem54.Control = textEdit_events_locked_code_confirm;
			layoutControlItem54.CustomizationFormText = "Password confirm";
			layoutControlItem54.Location = new System.Drawing.Point ( 0, 49 );
			layoutControlItem54.Name = "layoutControlItem54";
			// Taller than the 26 px password row so the rows use the whole height: 23 + 26 + 40 =
			// 89 = 99 - 10.
			layoutControlItem54.Size = new System.Drawing.Size ( 241, 40 );
			layoutControlItem54.Text = "Password confirm";
			layoutControlItem54.TextSize = new System.Drawing.Size ( 84, 13 );
			// 
			// groupControl_License
			// 
			groupControl_License.AppearanceCaption.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			groupControl_License.AppearanceCaption.Options.UseFont = true;
			groupControl_License.Controls.Add ( this.layoutControl_License );
			groupControl_License.Location = new System.Drawing.Point ( 617, 24 );
			groupControl_License.Name = "groupControl_License";
			// Height 20 + 149 + 2 = 171. The panel spans y 24 to 195 in the right hand column.
			groupControl_License.Size = new System.Drawing.Size ( 301, 171 );
			groupControl_License.TabIndex = 43;
			groupControl_License.Text = "License";
			// 
			// layoutControl_License
			// 
			layoutControl_License.Controls.Add ( this.textEdit_bind_license_remainder_days );
			layoutControl_License.Controls.Add ( this.dateEdit_bind_license_end_date );
			layoutControl_License.Controls.Add ( this.dateEdit_bind_license_start_date );
			layoutControl_License.Controls.Add ( this.memoEdit_bind_license_comments );
			layoutControl_License.Controls.Add ( this.textEdit_bind_license_reference );
			layoutControl_License.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl_License.Location = new System.Drawing.Point ( 2, 20 );
			layoutControl_License.Name = "layoutControl_License";
			layoutControl_License.Root = layoutControlGroup_License;
			layoutControl_License.Size = new System.Drawing.Size ( 297, 149 );
			layoutControl_License.TabIndex = 0;
			layoutControl_License.Text = "layoutControl1";
			// 
			// textEdit_bind_license_remainder_days
			// 
			textEdit_bind_license_remainder_days.Location = new System.Drawing.Point ( 81, 122 );
			textEdit_bind_license_remainder_days.Name = "textEdit_bind_license_remainder_days";
			textEdit_bind_license_remainder_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			// Same digits-only mask and 5 digit cap as the overdue days: 0 to 99999, or null when
			// cleared.
			textEdit_bind_license_remainder_days.Properties.Mask.EditMask = "\\d+";
			textEdit_bind_license_remainder_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			textEdit_bind_license_remainder_days.Properties.MaxLength = 5;
			textEdit_bind_license_remainder_days.Size = new System.Drawing.Size ( 66, 20 );
			textEdit_bind_license_remainder_days.StyleController = layoutControl_License;
			textEdit_bind_license_remainder_days.TabIndex = 9;
			// 
			// dateEdit_bind_license_end_date
			// 
			dateEdit_bind_license_end_date.EditValue = null;
			dateEdit_bind_license_end_date.Location = new System.Drawing.Point ( 81, 98 );
			dateEdit_bind_license_end_date.Name = "dateEdit_bind_license_end_date";
			dateEdit_bind_license_end_date.Properties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
			dateEdit_bind_license_end_date.Properties.CalendarTimeProperties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( ) } );
			// TouchUI calendar with VistaDisplayMode off. All six date editors in these panels use
			// this same pair of settings, so change them together to keep the panels alike.
			dateEdit_bind_license_end_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			dateEdit_bind_license_end_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			dateEdit_bind_license_end_date.Size = new System.Drawing.Size ( 209, 20 );
			dateEdit_bind_license_end_date.StyleController = layoutControl_License;
			dateEdit_bind_license_end_date.TabIndex = 8;
			// 
			// dateEdit_bind_license_start_date
			// 
			dateEdit_bind_license_start_date.EditValue = null;
			dateEdit_bind_license_start_date.Location = new System.Drawing.Point ( 81, 74 );
			dateEdit_bind_license_start_date.Name = "dateEdit_bind_license_start_date";
			dateEdit_bind_license_start_date.Properties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
			dateEdit_bind_license_start_date.Properties.CalendarTimeProperties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( ) } );
			dateEdit_bind_license_start_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			dateEdit_bind_license_start_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			dateEdit_bind_license_start_date.Size = new System.Drawing.Size ( 209, 20 );
			dateEdit_bind_license_start_date.StyleController = layoutControl_License;
			dateEdit_bind_license_start_date.TabIndex = 7;
			// 
			// memoEdit_bind_license_comments
			// 
			memoEdit_bind_license_comments.Location = new System.Drawing.Point ( 81, 31 );
			memoEdit_bind_license_comments.Name = "memoEdit_bind_license_comments";
			memoEdit_bind_license_comments.Size = new System.Drawing.Size ( 209, 39 );
			memoEdit_bind_license_comments.StyleController = layoutControl_License;
			memoEdit_bind_license_comments.TabIndex = 6;
			// 
			// textEdit_bind_license_reference
			// 
			textEdit_bind_license_reference.Location = new System.Drawing.Point ( 81, 7 );
			textEdit_bind_license_reference.Name = "textEdit_bind_license_reference";
			textEdit_bind_license_reference.Size = new System.Drawing.Size ( 209, 20 );
			textEdit_bind_license_reference.StyleController = layoutControl_License;
			textEdit_bind_license_reference.TabIndex = 5;
			// 
			// layoutControlGroup_License
			// 
			layoutControlGroup_License.CustomizationFormText = "layoutControlGroup_License";
			layoutControlGroup_License.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup_License.GroupBordersVisible = false;
			layoutControlGroup_License.Items.AddRange ( new DevExpress.XtraLayout.BaseLayoutItem [ ] {
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.emptySpaceItem1,
            this.layoutControlItem25} );
			layoutControlGroup_License.Location = new System.Drawing.Point ( 0, 0 );
			layoutControlGroup_License.Name = "layoutControlGroup_License";
			layoutControlGroup_License.Padding = new DevExpress.XtraLayout.Utils.Padding ( 5, 5, 5, 5 );
			// Row heights 24 + 43 + 24 + 24 + 24 = 139 = 149 - 10. The notes row is the only one
			// taller than a single line.
			layoutControlGroup_License.Size = new System.Drawing.Size ( 297, 149 );
			layoutControlGroup_License.TextVisible = false;
			// 
			// layoutControlItem21
			// 
			layoutControlItem21.Control = textEdit_bind_license_reference;
			layoutControlItem21.CustomizationFormText = "Reference";
			layoutControlItem21.Location = new System.Drawing.Point ( 0, 0 );
			layoutControlItem21.Name = "layoutControlItem21";
			layoutControlItem21.Size = new System.Drawing.Size ( 287, 24 );
			layoutControlItem21.Text = "Reference";
			layoutControlItem21.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// layoutControlItem22
			// 
			layoutControlItem22.Control = memoEdit_bind_license_comments;
			layoutControlItem22.CustomizationFormText = "Notes";
			layoutControlItem22.Location = new System.Drawing.Point ( 0, 24 );
			layoutControlItem22.Name = "layoutControlItem22";
			layoutControlItem22.Size = new System.Drawing.Size ( 287, 43 );
			layoutControlItem22.Text = "Notes";
			layoutControlItem22.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// layoutControlItem23
			// 
			layoutControlItem23.Control = dateEdit_bind_license_start_date;
			layoutControlItem23.CustomizationFormText = "Start date";
			layoutControlItem23.Location = new System.Drawing.Point ( 0, 67 );
			layoutControlItem23.Name = "layoutControlItem23";
			layoutControlItem23.Size = new System.Drawing.Size ( 287, 24 );
			layoutControlItem23.Text = "Start date";
			layoutControlItem23.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// layoutControlItem24
			// 
			layoutControlItem24.Control = dateEdit_bind_license_end_date;
			layoutControlItem24.CustomizationFormText = "Expires on";
			layoutControlItem24.Location = new System.Drawing.Point ( 0, 91 );
			layoutControlItem24.Name = "layoutControlItem24";
			layoutControlItem24.Size = new System.Drawing.Size ( 287, 24 );
			layoutControlItem24.Text = "Expires on";
			layoutControlItem24.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "days before due";
			// Same trailing label as in the overdue panel: the 144 px days item plus this 143 px
			// cell make 287.
			emptySpaceItem1.Location = new System.Drawing.Point ( 144, 115 );
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size ( 143, 24 );
			emptySpaceItem1.Text = "days before due";
			emptySpaceItem1.TextSize = new System.Drawing.Size ( 71, 0 );
			emptySpaceItem1.TextVisible = true;
			// 
			// layoutControlItem25
			// 
			layoutControlItem25.Control = textEdit_bind_license_remainder_days;
			layoutControlItem25.CustomizationFormText = "Show reminder";
			layoutControlItem25.Location = new System.Drawing.Point ( 0, 115 );
			layoutControlItem25.Name = "layoutControlItem25";
			layoutControlItem25.Size = new System.Drawing.Size ( 144, 24 );
			layoutControlItem25.Text = "Show reminder";
			layoutControlItem25.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// groupControl_SecondInsurance
			// 
			groupControl_SecondInsurance.AppearanceCaption.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			groupControl_SecondInsurance.AppearanceCaption.Options.UseFont = true;
			groupControl_SecondInsurance.Controls.Add ( this.layoutControl_SecondInsurance );
			groupControl_SecondInsurance.Location = new System.Drawing.Point ( 617, 554 );
			groupControl_SecondInsurance.Name = "groupControl_SecondInsurance";
			// Same 301 x 206 as the first insurance panel. That panel sits at y 344 and ends at
			// 550, and this one starts at 554, the same 4 px gap used between columns.
			groupControl_SecondInsurance.Size = new System.Drawing.Size ( 301, 206 );
			groupControl_SecondInsurance.TabIndex = 42;
			groupControl_SecondInsurance.Text = "Second insurance";
			// 
			// layoutControl_SecondInsurance
			// 
			layoutControl_SecondInsurance.Controls.Add ( this.textEdit_bind_second_insurance_remainder_days );
			layoutControl_SecondInsurance.Controls.Add ( this.dateEdit_bind_second_insurance_end_date );
			layoutControl_SecondInsurance.Controls.Add ( this.dateEdit_bind_second_insurance_start_date );
			layoutControl_SecondInsurance.Controls.Add ( this.memoEdit_bind_second_insurance_comments );
			layoutControl_SecondInsurance.Controls.Add ( this.textEdit_bind_second_insurance_reference );
			layoutControl_SecondInsurance.Controls.Add ( this.btnInsurerAgentSecond );
			layoutControl_SecondInsurance.Controls.Add ( this.lookUpEdit_bind_insurer_second_agent_id );
			layoutControl_SecondInsurance.Controls.Add ( this.btnInsurerSecond );
			layoutControl_SecondInsurance.Controls.Add ( this.lookUpEdit_bind_insurer_second_id );
			layoutControl_SecondInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl_SecondInsurance.Location = new System.Drawing.Point ( 2, 20 );
			layoutControl_SecondInsurance.Name = "layoutControl_SecondInsurance";
			layoutControl_SecondInsurance.Root = layoutControlGroup_SecondInsurance;
			// Height 20 + 184 + 2 = 206, matching the group control.
			layoutControl_SecondInsurance.Size = new System.Drawing.Size ( 297, 184 );
			layoutControl_SecondInsurance.TabIndex = 0;
			layoutControl_SecondInsurance.Text = "layoutControl1";
			// 
			// textEdit_bind_second_insurance_remainder_days
			// 
			textEdit_bind_second_insurance_remainder_days.Location = new System.Drawing.Point ( 81, 157 );
			textEdit_bind_second_insurance_remainder_days.Name = "textEdit_bind_second_insurance_remainder_days";
			textEdit_bind_second_insurance_remainder_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			// Same digits-only mask and 5 digit cap as the other reminder days: 0 to 99999, or
			// null when cleared.
			textEdit_bind_second_insurance_remainder_days.Properties.Mask.EditMask = "\\d+";
			textEdit_bind_second_insurance_remainder_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			textEdit_bind_second_insurance_remainder_days.Properties.MaxLength = 5;
			// 75 wide against 66 in the licence and overdue panels, because its item is 153 wide
			// instead of 144. The 9 px difference carries straight through to the box.
			textEdit_bind_second_insurance_remainder_days.Size = new System.Drawing.Size ( 75, 20 );
			textEdit_bind_second_insurance_remainder_days.StyleController = layoutControl_SecondInsurance;
			textEdit_bind_second_insurance_remainder_days.TabIndex = 11;
			// 
			// dateEdit_bind_second_insurance_end_date
			// 
			dateEdit_bind_second_insurance_end_date.EditValue = null;
			// Right half of the split date row, 153 + 134 = 287. Start and end each get a 75 px
			// box.
			dateEdit_bind_second_insurance_end_date.Location = new System.Drawing.Point ( 215, 133 );
			dateEdit_bind_second_insurance_end_date.Name = "dateEdit_bind_second_insurance_end_date";
			dateEdit_bind_second_insurance_end_date.Properties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
			dateEdit_bind_second_insurance_end_date.Properties.CalendarTimeProperties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( ) } );
			dateEdit_bind_second_insurance_end_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			dateEdit_bind_second_insurance_end_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			dateEdit_bind_second_insurance_end_date.Size = new System.Drawing.Size ( 75, 20 );
			dateEdit_bind_second_insurance_end_date.StyleController = layoutControl_SecondInsurance;
			dateEdit_bind_second_insurance_end_date.TabIndex = 12;
			// 
			// dateEdit_bind_second_insurance_start_date
			// 
			dateEdit_bind_second_insurance_start_date.EditValue = null;
			dateEdit_bind_second_insurance_start_date.Location = new System.Drawing.Point ( 81, 133 );
			dateEdit_bind_second_insurance_start_date.Name = "dateEdit_bind_second_insurance_start_date";
			dateEdit_bind_second_insurance_start_date.Properties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
			dateEdit_bind_second_insurance_start_date.Properties.CalendarTimeProperties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( ) } );
			dateEdit_bind_second_insurance_start_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			dateEdit_bind_second_insurance_start_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			dateEdit_bind_second_insurance_start_date.Size = new System.Drawing.Size ( 75, 20 );
			dateEdit_bind_second_insurance_start_date.StyleController = layoutControl_SecondInsurance;
			dateEdit_bind_second_insurance_start_date.TabIndex = 9;
			// 
			// memoEdit_bind_second_insurance_comments
			// 
			memoEdit_bind_second_insurance_comments.Location = new System.Drawing.Point ( 81, 83 );
			memoEdit_bind_second_insurance_comments.Name = "memoEdit_bind_second_insurance_comments";
			memoEdit_bind_second_insurance_comments.Size = new System.Drawing.Size ( 209, 46 );
			memoEdit_bind_second_insurance_comments.StyleController = layoutControl_SecondInsurance;
			memoEdit_bind_second_insurance_comments.TabIndex = 8;
			// 
			// textEdit_bind_second_insurance_reference
			// 
			textEdit_bind_second_insurance_reference.Location = new System.Drawing.Point ( 81, 59 );
			textEdit_bind_second_insurance_reference.Name = "textEdit_bind_second_insurance_reference";
			textEdit_bind_second_insurance_reference.Size = new System.Drawing.Size ( 209, 20 );
			textEdit_bind_second_insurance_reference.StyleController = layoutControl_SecondInsurance;
			textEdit_bind_second_insurance_reference.TabIndex = 7;
			// 
			// btnInsurerAgentSecond
			// 
			btnInsurerAgentSecond.Location = new System.Drawing.Point ( 254, 33 );
			btnInsurerAgentSecond.Name = "btnInsurerAgentSecond";
			btnInsurerAgentSecond.Size = new System.Drawing.Size ( 36, 22 );
			btnInsurerAgentSecond.StyleController = layoutControl_SecondInsurance;
			// The two "..." buttons hold tab indexes 13 and 14, above every editor in this panel,
			// so tabbing passes all fields first.
			btnInsurerAgentSecond.TabIndex = 14;
			btnInsurerAgentSecond.Text = "...";
			// 
			// lookUpEdit_bind_insurer_second_agent_id
			// 
			lookUpEdit_bind_insurer_second_agent_id.Location = new System.Drawing.Point ( 81, 33 );
			lookUpEdit_bind_insurer_second_agent_id.Name = "lookUpEdit_bind_insurer_second_agent_id";
			lookUpEdit_bind_insurer_second_agent_id.Properties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
			// With NullText empty, a lookup with no selection shows a blank box instead of the
			// editor's default null text.
			lookUpEdit_bind_insurer_second_agent_id.Properties.NullText = "";
			lookUpEdit_bind_insurer_second_agent_id.Size = new System.Drawing.Size ( 169, 20 );
			lookUpEdit_bind_insurer_second_agent_id.StyleController = layoutControl_SecondInsurance;
			lookUpEdit_bind_insurer_second_agent_id.TabIndex = 6;
			// 
			// btnInsurerSecond
			// 
			btnInsurerSecond.Location = new System.Drawing.Point ( 254, 7 );
			btnInsurerSecond.Name = "btnInsurerSecond";
			btnInsurerSecond.Size = new System.Drawing.Size ( 36, 22 );
			btnInsurerSecond.StyleController = layoutControl_SecondInsurance;
			btnInsurerSecond.TabIndex = 13;
			btnInsurerSecond.Text = "...";
			// 
			// lookUpEdit_bind_insurer_second_id
			// 
			lookUpEdit_bind_insurer_second_id.Location = new System.Drawing.Point ( 81, 7 );
			lookUpEdit_bind_insurer_second_id.Name = "lookUpEdit_bind_insurer_second_id";
			lookUpEdit_bind_insurer_second_id.Properties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
			// Blank null text, as for the agent lookup.
			lookUpEdit_bind_insurer_second_id.Properties.NullText = "";
			lookUpEdit_bind_insurer_second_id.Size = new System.Drawing.Size ( 169, 20 );
			lookUpEdit_bind_insurer_second_id.StyleController = layoutControl_SecondInsurance;
			lookUpEdit_bind_insurer_second_id.TabIndex = 5;
			// 
			// layoutControlGroup_SecondInsurance
			// 
			layoutControlGroup_SecondInsurance.CustomizationFormText = "layoutControlGroup_SecondInsurance";
			layoutControlGroup_SecondInsurance.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup_SecondInsurance.GroupBordersVisible = false;
			layoutControlGroup_SecondInsurance.Items.AddRange ( new DevExpress.XtraLayout.BaseLayoutItem [ ] {
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.emptySpaceItem4,
            this.layoutControlItem51} );
			layoutControlGroup_SecondInsurance.Location = new System.Drawing.Point ( 0, 0 );
			layoutControlGroup_SecondInsurance.Name = "layoutControlGroup_SecondInsurance";
			layoutControlGroup_SecondInsurance.Padding = new DevExpress.XtraLayout.Utils.Padding ( 5, 5, 5, 5 );
			// Row heights 26 + 26 + 24 + 50 + 24 + 24 = 174 = 184 - 10.
			layoutControlGroup_SecondInsurance.Size = new System.Drawing.Size ( 297, 184 );
			layoutControlGroup_SecondInsurance.TextVisible = false;
			// 
			// layoutControlItem43
			// 
			layoutControlItem43.Control = lookUpEdit_bind_insurer_second_id;
			layoutControlItem43.CustomizationFormText = "Insurer";
			layoutControlItem43.Location = new System.Drawing.Point ( 0, 0 );
			layoutControlItem43.Name = "layoutControlItem43";
			layoutControlItem43.Size = new System.Drawing.Size ( 247, 26 );
			layoutControlItem43.Text = "Insurer";
			layoutControlItem43.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// layoutControlItem44
			// 
			layoutControlItem44.Control = btnInsurerSecond;
			layoutControlItem44.CustomizationFormText = "layoutControlItem44";
			layoutControlItem44.Location = new System.Drawing.Point ( 247, 0 );
			// Fixed 40 x 26 cell for the "..." button, so 247 + 40 = 287 and only the lookup grows
			// when the panel is widened. The 36 x 22 button leaves 4 px each way.
			layoutControlItem44.MaxSize = new System.Drawing.Size ( 40, 26 );
			layoutControlItem44.MinSize = new System.Drawing.Size ( 40, 26 );
			layoutControlItem44.Name = "layoutControlItem44";
			layoutControlItem44.Size = new System.Drawing.Size ( 40, 26 );
			layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem44.TextSize = new System.Drawing.Size ( 0, 0 );
			layoutControlItem44.TextVisible = false;
			// 
			// layoutControlItem45
			// 
			layoutControlItem45.Control = lookUpEdit_bind_insurer_second_agent_id;
			layoutControlItem45.CustomizationFormText = "Insurer agent";
			layoutControlItem45.Location = new System.Drawing.Point ( 0, 26 );
			layoutControlItem45.Name = "layoutControlItem45";
			layoutControlItem45.Size = new System.Drawing.Size ( 247, 26 );
			layoutControlItem45.Text = "Insurer agent";
			layoutControlItem45.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// layoutControlItem46
			// 
			layoutControlItem46.Control = btnInsurerAgentSecond;
			layoutControlItem46.CustomizationFormText = "layoutControlItem46";
			layoutControlItem46.Location = new System.Drawing.Point ( 247, 26 );
			// Same fixed 40 x 26 cell as the insurer button above, which keeps both lookups the
			// same 169 px width.
			layoutControlItem46.MaxSize = new System.Drawing.Size ( 40, 26 );
			layoutControlItem46.MinSize = new System.Drawing.Size ( 40, 26 );
			layoutControlItem46.Name = "layoutControlItem46";
			layoutControlItem46.Size = new System.Drawing.Size ( 40, 26 );
			layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem46.TextSize = new System.Drawing.Size ( 0, 0 );
			layoutControlItem46.TextVisible = false;
			// 
			// layoutControlItem47
			// 
			layoutControlItem47.Control = textEdit_bind_second_insurance_reference;
			layoutControlItem47.CustomizationFormText = "Reference";
			layoutControlItem47.Location = new System.Drawing.Point ( 0, 52 );
			layoutControlItem47.Name = "layoutControlItem47";
			layoutControlItem47.Size = new System.Drawing.Size ( 287, 24 );
			layoutControlItem47.Text = "Reference";
			layoutControlItem47.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// layoutControlItem48
			// 
			layoutControlItem48.Control = memoEdit_bind_second_insurance_comments;
			layoutControlItem48.CustomizationFormText = "Notes";
			layoutControlItem48.Location = new System.Drawing.Point ( 0, 76 );
			layoutControlItem48.Name = "layoutControlItem48";
			layoutControlItem48.Size = new System.Drawing.Size ( 287, 50 );
			layoutControlItem48.Text = "Notes";
			layoutControlItem48.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// layoutControlItem49
			// 
			layoutControlItem49.Control = dateEdit_bind_second_insurance_start_date;
			layoutControlItem49.CustomizationFormText = "Start date";
			layoutControlItem49.Location = new System.Drawing.Point ( 0, 126 );
			layoutControlItem49.Name = "layoutControlItem49";
			// Left half of the split date row. Its 153 px width must match the days row below so
			// both labels and boxes line up.
			layoutControlItem49.Size = new System.Drawing.Size ( 153, 24 );
			layoutControlItem49.Text = "Start date";
			layoutControlItem49.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// layoutControlItem50
			// 
			layoutControlItem50.Control = dateEdit_bind_second_insurance_end_date;
			layoutControlItem50.CustomizationFormText = "Expires on";
			layoutControlItem50.Location = new System.Drawing.Point ( 153, 126 );
			layoutControlItem50.Name = "layoutControlItem50";
			layoutControlItem50.Size = new System.Drawing.Size ( 134, 24 );
			layoutControlItem50.Text = "Expires on";
			// AutoSize text alignment gives this caption its own 50 px width and a 5 px gap,
			// instead of the shared 71. With 71 the 134 px cell would leave the date box only 134
			// - 4 - 71 - 5 = 54 px. With 50 it gets 134 - 4 - 50 - 5 = 75, the same as the start
			// date on its left.
			layoutControlItem50.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			layoutControlItem50.TextSize = new System.Drawing.Size ( 50, 13 );
			layoutControlItem50.TextToControlDistance = 5;
			// 
			// emptySpaceItem4
			// 
			emptySpaceItem4.AllowHotTrack = false;
			emptySpaceItem4.CustomizationFormText = "days before due";
			emptySpaceItem4.Location = new System.Drawing.Point ( 153, 150 );
			emptySpaceItem4.Name = "emptySpaceItem4";
			// Trailing label beside the insurance days box: 153 + 134 = 287, the same split as the
			// date row above.
			emptySpaceItem4.Size = new System.Drawing.Size ( 134, 24 );
			emptySpaceItem4.Text = "days before due";
			emptySpaceItem4.TextSize = new System.Drawing.Size ( 71, 0 );
			emptySpaceItem4.TextVisible = true;
			// 
			// layoutControlItem51
			// 
			layoutControlItem51.Control = textEdit_bind_second_insurance_remainder_days;
			layoutControlItem51.CustomizationFormText = "Show reminder";
			layoutControlItem51.Location = new System.Drawing.Point ( 0, 150 );
			layoutControlItem51.Name = "layoutControlItem51";
			layoutControlItem51.Size = new System.Drawing.Size ( 153, 24 );
			layoutControlItem51.Text = "Show reminder";
			layoutControlItem51.TextSize = new System.Drawing.Size ( 71, 13 );
			// 
			// groupControl_FirstInsurance
			// 
			groupControl_FirstInsurance.AppearanceCaption.Font = new System.Drawing.Font ( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
			groupControl_FirstInsurance.AppearanceCaption.Options.UseFont = true;
			groupControl_FirstInsurance.Controls.Add ( this.layoutControl_FirstInsurance );
			groupControl_FirstInsurance.Location = new System.Drawing.Point ( 617, 344 );
			groupControl_FirstInsurance.Name = "groupControl_FirstInsurance";
			// Same 301 x 206 as the second insurance panel, directly above it in the right hand
			// column.
			groupControl_FirstInsurance.Size = new System.Drawing.Size ( 301, 206 );
			groupControl_FirstInsurance.TabIndex = 41;
			groupControl_FirstInsurance.Text = "Insurance";
			// 
			// layoutControl_FirstInsurance
			// 
			layoutControl_FirstInsurance.Controls.Add ( this.btnInsurerAgentFirst );
			layoutControl_FirstInsurance.Controls.Add ( this.btnInsurerFirst );
			layoutControl_FirstInsurance.Controls.Add ( this.textEdit_bind_first_insurance_remainder_days );
			layoutControl_FirstInsurance.Controls.Add ( this.dateEdit_bind_first_insurance_end_date );
			layoutControl_FirstInsurance.Controls.Add ( this.dateEdit_bind_first_insurance_start_date );
			layoutControl_FirstInsurance.Controls.Add ( this.memoEdit_bind_first_insurance_comments );
			layoutControl_FirstInsurance.Controls.Add ( this.textEdit_bind_first_insurance_reference );
			layoutControl_FirstInsurance.Controls.Add ( this.lookUpEdit_bind_insurer_first_agent_id );
			layoutControl_FirstInsurance.Controls.Add ( this.lookUpEdit_bind_insurer_first_id );
			layoutControl_FirstInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl_FirstInsurance.Location = new System.Drawing.Point ( 2, 20 );
			layoutControl_FirstInsurance.Name = "layoutControl_FirstInsurance";
			layoutControl_FirstInsurance.Root = layoutControlGroup_FirstInsurance;
			// Same 297 x 184 area as the second insurance panel, so both panels share the same row
			// and column numbers.
			layoutControl_FirstInsurance.Size = new System.Drawing.Size ( 297, 184 );
			layoutControl_FirstInsurance.TabIndex = 0;
			layoutControl_FirstInsurance.Text = "layoutControl1";
			// 
			// btnInsurerAgentFirst
			// 
			btnInsurerAgentFirst.Location = new System.Drawing.Point ( 254, 33 );
			btnInsurerAgentFirst.Name = "btnInsurerAgentFirst";
			btnInsurerAgentFirst.Size = new System.Drawing.Size ( 36, 22 );
			btnInsurerAgentFirst.StyleController = layoutControl_FirstInsurance;
			btnInsurerAgentFirst.TabIndex = 13;
			btnInsurerAgentFirst.Text = "...";
			// 
			// btnInsurerFirst
			// 
			btnInsurerFirst.Location = new System.Drawing.Point ( 254, 7 );
			btnInsurerFirst.Name = "btnInsurerFirst";
			btnInsurerFirst.Size = new System.Drawing.Size ( 36, 22 );
			btnInsurerFirst.StyleController = layoutControl_FirstInsurance;
			btnInsurerFirst.TabIndex = 12;
			btnInsurerFirst.Text = "...";
			// 
			// textEdit_bind_first_insurance_remainder_days
			// 
			textEdit_bind_first_insurance_remainder_days.Location = new System.Drawing.Point ( 81, 157 );
			textEdit_bind_first_insurance_remainder_days.Name = "textEdit_bind_first_insurance_remainder_days";
			textEdit_bind_first_insurance_remainder_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			// Same digits-only mask and 5 digit cap: 0 to 99999, or null when cleared.
			textEdit_bind_first_insurance_remainder_days.Properties.Mask.EditMask = "\\d+";
			textEdit_bind_first_insurance_remainder_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			textEdit_bind_first_insurance_remainder_days.Properties.MaxLength = 5;
			textEdit_bind_first_insurance_remainder_days.Size = new System.Drawing.Size ( 75, 20 );
			textEdit_bind_first_insurance_remainder_days.StyleController = layoutControl_FirstInsurance;
			textEdit_bind_first_insurance_remainder_days.TabIndex = 11;
			// 
			// dateEdit_bind_first_insurance_end_date
			// 
			dateEdit_bind_first_insurance_end_date.EditValue = null;
			// At x 215, in the right half of the split date row, matching the second insurance
			// panel.
			dateEdit_bind_first_insurance_end_date.Location = new System.Drawing.Point ( 215, 133 );
			dateEdit_bind_first_insurance_end_date.Name = "dateEdit_bind_first_insurance_end_date";
			dateEdit_bind_first_insurance_end_date.Properties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
			dateEdit_bind_first_insurance_end_date.Properties.CalendarTimeProperties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( ) } );
			dateEdit_bind_first_insurance_end_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			dateEdit_bind_first_insurance_end_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			dateEdit_bind_first_insurance_end_date.Size = new System.Drawing.Size ( 75, 20 );
			dateEdit_bind_first_insurance_end_date.StyleController = layoutControl_FirstInsurance;
			dateEdit_bind_first_insurance_end_date.TabIndex = 10;
			// 
			// dateEdit_bind_first_insurance_start_date
			// 
			dateEdit_bind_first_insurance_start_date.EditValue = null;
			dateEdit_bind_first_insurance_start_date.Location = new System.Drawing.Point ( 81, 133 );
			dateEdit_bind_first_insurance_start_date.Name = "dateEdit_bind_first_insurance_start_date";
			dateEdit_bind_first_insurance_start_date.Properties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
			dateEdit_bind_first_insurance_start_date.Properties.CalendarTimeProperties.Buttons.AddRange ( new DevExpress.XtraEditors.Controls.EditorButton [ ] {
            new DevExpress.XtraEditors.Controls.EditorButton ( ) } );
			dateEdit_bind_first_insurance_start_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			dateEdit_bind_first_insurance_start_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			dateEdit_bind_first_insurance_start_date.Size = new System.Drawing.Size ( 75, 20 );
			dateEdit_bind_first_insurance_start_date.StyleController = layoutControl_FirstInsurance;
			dateEdit_bind_first_insurance_start_date.TabIndex = 9;
			// 
			// memoEdit_bind_first_insurance_comments
			// 
			memoEdit_bind_first_insurance_comments.Location = new System.Drawing.Point ( 81, 83 );
			memoEdit_bind_first_insurance_comments.Name = "memoEdit_bind_first_insurance_comments";
		}

		#endregion
	}
}
