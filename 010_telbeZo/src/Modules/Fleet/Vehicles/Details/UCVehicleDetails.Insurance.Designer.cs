namespace telbeZo.Modules.Fleet.Vehicles.Details {
  partial class UCVehicleDetails {
		#region Component Designer generated code

		private void InitializeComponentPart2() {
			this.groupControl_LockEvents.Controls.Add(this.layoutControl_LockEvents);
			this.groupControl_LockEvents.Location = new System.Drawing.Point(2, 641);
			this.groupControl_LockEvents.Name = "groupControl_LockEvents";
			this.groupControl_LockEvents.Size = new System.Drawing.Size(296, 81);
			this.groupControl_LockEvents.TabIndex = 54;
			this.groupControl_LockEvents.Text = "Lock events";
			// 
			// layoutControl_LockEvents
			// 
			this.layoutControl_LockEvents.Controls.Add(this.textEdit_bind_events_locked_by);
			this.layoutControl_LockEvents.Controls.Add(this.textEdit_bind_events_locked);
			this.layoutControl_LockEvents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl_LockEvents.Location = new System.Drawing.Point(2, 20);
			this.layoutControl_LockEvents.Name = "layoutControl_LockEvents";
			this.layoutControl_LockEvents.Root = this.layoutControlGroup_LockEvents;
			this.layoutControl_LockEvents.Size = new System.Drawing.Size(292, 59);
			this.layoutControl_LockEvents.TabIndex = 0;
			this.layoutControl_LockEvents.Text = "layoutControl1";
			// 
			// textEdit_bind_events_locked_by
			// 
			this.textEdit_bind_events_locked_by.Location = new System.Drawing.Point(76, 31);
			this.textEdit_bind_events_locked_by.Name = "textEdit_bind_events_locked_by";
			this.textEdit_bind_events_locked_by.Properties.ReadOnly = true;
			this.textEdit_bind_events_locked_by.Size = new System.Drawing.Size(209, 20);
			this.textEdit_bind_events_locked_by.StyleController = this.layoutControl_LockEvents;
			this.textEdit_bind_events_locked_by.TabIndex = 5;
			// 
			// textEdit_bind_events_locked
			// 
			this.textEdit_bind_events_locked.Location = new System.Drawing.Point(76, 7);
			this.textEdit_bind_events_locked.Name = "textEdit_bind_events_locked";
			this.textEdit_bind_events_locked.Properties.ReadOnly = true;
			this.textEdit_bind_events_locked.Size = new System.Drawing.Size(209, 20);
			this.textEdit_bind_events_locked.StyleController = this.layoutControl_LockEvents;
			this.textEdit_bind_events_locked.TabIndex = 4;
			// 
			// layoutControlGroup_LockEvents
			// 
			this.layoutControlGroup_LockEvents.CustomizationFormText = "layoutControlGroup_LockEvents";
			this.layoutControlGroup_LockEvents.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup_LockEvents.GroupBordersVisible = false;
			this.layoutControlGroup_LockEvents.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem69,
			this.layoutControlItem70});
			this.layoutControlGroup_LockEvents.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup_LockEvents.Name = "layoutControlGroup_LockEvents";
			this.layoutControlGroup_LockEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_LockEvents.Size = new System.Drawing.Size(292, 59);
			this.layoutControlGroup_LockEvents.TextVisible = false;
			// 
			// layoutControlItem69
			// 
			this.layoutControlItem69.Control = this.textEdit_bind_events_locked;
			this.layoutControlItem69.CustomizationFormText = "Events locked";
			this.layoutControlItem69.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem69.Name = "layoutControlItem69";
			this.layoutControlItem69.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem69.Text = "Events locked";
			this.layoutControlItem69.TextSize = new System.Drawing.Size(66, 13);
			// 
			// layoutControlItem70
			// 
			this.layoutControlItem70.Control = this.textEdit_bind_events_locked_by;
			this.layoutControlItem70.CustomizationFormText = "Locked by";
			this.layoutControlItem70.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem70.Name = "layoutControlItem70";
			this.layoutControlItem70.Size = new System.Drawing.Size(282, 25);
			this.layoutControlItem70.Text = "Locked by";
			this.layoutControlItem70.TextSize = new System.Drawing.Size(66, 13);

			//
			// groupControl_LastConnection
			//
			this.groupControl_LastConnection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_LastConnection.AppearanceCaption.Options.UseFont = true;
			this.groupControl_LastConnection.Controls.Add(this.layoutControl_LastConnection);
			this.groupControl_LastConnection.Location = new System.Drawing.Point(2, 446);
			this.groupControl_LastConnection.Name = "groupControl_LastConnection";
			this.groupControl_LastConnection.Size = new System.Drawing.Size(296, 106);
			this.groupControl_LastConnection.TabIndex = 25;
			this.groupControl_LastConnection.Text = "Last connection";
			// 
			// layoutControl_LastConnection
			// 
			this.layoutControl_LastConnection.Controls.Add(this.textEdit_bind_last_connection_location);
			this.layoutControl_LastConnection.Controls.Add(this.textEdit_bind_total_days_str);
			this.layoutControl_LastConnection.Controls.Add(this.textEdit_bind_last_connection);
			this.layoutControl_LastConnection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl_LastConnection.Location = new System.Drawing.Point(2, 20);
			this.layoutControl_LastConnection.Name = "layoutControl_LastConnection";
			this.layoutControl_LastConnection.Root = this.layoutControlGroup_LastConnection;
			this.layoutControl_LastConnection.Size = new System.Drawing.Size(292, 84);
			this.layoutControl_LastConnection.TabIndex = 0;
			this.layoutControl_LastConnection.Text = "layoutControl1";
			// 
			// textEdit_bind_last_connection_location
			// 
			this.textEdit_bind_last_connection_location.Location = new System.Drawing.Point(85, 55);
			this.textEdit_bind_last_connection_location.Name = "textEdit_bind_last_connection_location";
			this.textEdit_bind_last_connection_location.Properties.ReadOnly = true;
			this.textEdit_bind_last_connection_location.Size = new System.Drawing.Size(200, 20);
			this.textEdit_bind_last_connection_location.StyleController = this.layoutControl_LastConnection;
			this.textEdit_bind_last_connection_location.TabIndex = 26;
			// 
			// textEdit_bind_total_days_str
			// 
			this.textEdit_bind_total_days_str.Location = new System.Drawing.Point(85, 31);
			this.textEdit_bind_total_days_str.Name = "textEdit_bind_total_days_str";
			this.textEdit_bind_total_days_str.Properties.ReadOnly = true;
			this.textEdit_bind_total_days_str.Size = new System.Drawing.Size(200, 20);
			this.textEdit_bind_total_days_str.StyleController = this.layoutControl_LastConnection;
			this.textEdit_bind_total_days_str.TabIndex = 25;
			// 
			// textEdit_bind_last_connection
			// 
			this.textEdit_bind_last_connection.Location = new System.Drawing.Point(85, 7);
			this.textEdit_bind_last_connection.Name = "textEdit_bind_last_connection";
			this.textEdit_bind_last_connection.Properties.ReadOnly = true;
			this.textEdit_bind_last_connection.Size = new System.Drawing.Size(200, 20);
			this.textEdit_bind_last_connection.StyleController = this.layoutControl_LastConnection;
			this.textEdit_bind_last_connection.TabIndex = 24;
			// 
			// layoutControlGroup_LastConnection
			// 
			this.layoutControlGroup_LastConnection.CustomizationFormText = "layoutControlGroup3";
			this.layoutControlGroup_LastConnection.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup_LastConnection.GroupBordersVisible = false;
			this.layoutControlGroup_LastConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem19,
			this.layoutControlItem20,
			this.layoutControlItem21});
			this.layoutControlGroup_LastConnection.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup_LastConnection.Name = "layoutControlGroup_LastConnection";
			this.layoutControlGroup_LastConnection.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_LastConnection.Size = new System.Drawing.Size(292, 84);
			this.layoutControlGroup_LastConnection.TextVisible = false;
			// 
			// layoutControlItem19
			// 
			this.layoutControlItem19.Control = this.textEdit_bind_last_connection;
			this.layoutControlItem19.CustomizationFormText = "Last connection";
			this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem19.Name = "layoutControlItem19";
			this.layoutControlItem19.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem19.Text = "Last connection";
			this.layoutControlItem19.TextSize = new System.Drawing.Size(75, 13);
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.textEdit_bind_total_days_str;
			this.layoutControlItem20.CustomizationFormText = "Days";
			this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem20.Text = "Days";
			this.layoutControlItem20.TextSize = new System.Drawing.Size(75, 13);
			// 
			// layoutControlItem21
			// 
			this.layoutControlItem21.Control = this.textEdit_bind_last_connection_location;
			this.layoutControlItem21.CustomizationFormText = "Location";
			this.layoutControlItem21.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem21.Name = "layoutControlItem21";
			this.layoutControlItem21.Size = new System.Drawing.Size(282, 26);
			this.layoutControlItem21.Text = "Location";
			this.layoutControlItem21.TextSize = new System.Drawing.Size(75, 13);

			//
			// groupControl_SecondInsurance
			//
			this.groupControl_SecondInsurance.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_SecondInsurance.AppearanceCaption.Options.UseFont = true;
			this.groupControl_SecondInsurance.Controls.Add(this.layoutControl_SecondInsurance);
			this.groupControl_SecondInsurance.Location = new System.Drawing.Point(602, 416);
			this.groupControl_SecondInsurance.Name = "groupControl_SecondInsurance";
			this.groupControl_SecondInsurance.Size = new System.Drawing.Size(296, 206);
			this.groupControl_SecondInsurance.TabIndex = 53;
			this.groupControl_SecondInsurance.Text = "Second insurance";
			// 
			// layoutControl_SecondInsurance
			// 
			this.layoutControl_SecondInsurance.Controls.Add(this.textEdit_bind_second_agent_name);
			this.layoutControl_SecondInsurance.Controls.Add(this.textEdit_bind_insurer_second_name);
			this.layoutControl_SecondInsurance.Controls.Add(this.dateEdit_bind_second_insurance_end_date);
			this.layoutControl_SecondInsurance.Controls.Add(this.textEdit_bind_second_insurance_remainder_days);
			this.layoutControl_SecondInsurance.Controls.Add(this.dateEdit_bind_second_insurance_start_date);
			this.layoutControl_SecondInsurance.Controls.Add(this.memoEdit_bind_second_insurance_comments);
			this.layoutControl_SecondInsurance.Controls.Add(this.textEdit_bind_second_insurance_reference);
			this.layoutControl_SecondInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl_SecondInsurance.Location = new System.Drawing.Point(2, 20);
			this.layoutControl_SecondInsurance.Name = "layoutControl_SecondInsurance";
			this.layoutControl_SecondInsurance.Root = this.layoutControlGroup_SecondInsurance;
			this.layoutControl_SecondInsurance.Size = new System.Drawing.Size(292, 184);
			this.layoutControl_SecondInsurance.TabIndex = 0;
			this.layoutControl_SecondInsurance.Text = "layoutControl1";
			// 
			// textEdit_bind_second_agent_name
			// 
			this.textEdit_bind_second_agent_name.Location = new System.Drawing.Point(81, 31);
			this.textEdit_bind_second_agent_name.Name = "textEdit_bind_second_agent_name";
			this.textEdit_bind_second_agent_name.Properties.ReadOnly = true;
			this.textEdit_bind_second_agent_name.Size = new System.Drawing.Size(204, 20);
			this.textEdit_bind_second_agent_name.StyleController = this.layoutControl_SecondInsurance;
			this.textEdit_bind_second_agent_name.TabIndex = 13;
			// 
			// textEdit_bind_insurer_second_name
			// 
			this.textEdit_bind_insurer_second_name.Location = new System.Drawing.Point(81, 7);
			this.textEdit_bind_insurer_second_name.Name = "textEdit_bind_insurer_second_name";
			this.textEdit_bind_insurer_second_name.Properties.ReadOnly = true;
			this.textEdit_bind_insurer_second_name.Size = new System.Drawing.Size(204, 20);
			this.textEdit_bind_insurer_second_name.StyleController = this.layoutControl_SecondInsurance;
			this.textEdit_bind_insurer_second_name.TabIndex = 12;
			// 
			// dateEdit_bind_second_insurance_end_date
			// 
			this.dateEdit_bind_second_insurance_end_date.EditValue = null;
			this.dateEdit_bind_second_insurance_end_date.Location = new System.Drawing.Point(81, 133);
			this.dateEdit_bind_second_insurance_end_date.Name = "dateEdit_bind_second_insurance_end_date";
			this.dateEdit_bind_second_insurance_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_bind_second_insurance_end_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit_bind_second_insurance_end_date.Properties.ReadOnly = true;
			this.dateEdit_bind_second_insurance_end_date.Size = new System.Drawing.Size(204, 20);
			this.dateEdit_bind_second_insurance_end_date.StyleController = this.layoutControl_SecondInsurance;
			this.dateEdit_bind_second_insurance_end_date.TabIndex = 11;
			// 
			// textEdit_bind_second_insurance_remainder_days
			// 
			this.textEdit_bind_second_insurance_remainder_days.Location = new System.Drawing.Point(81, 157);
			this.textEdit_bind_second_insurance_remainder_days.Name = "textEdit_bind_second_insurance_remainder_days";
			this.textEdit_bind_second_insurance_remainder_days.Properties.ReadOnly = true;
			this.textEdit_bind_second_insurance_remainder_days.Size = new System.Drawing.Size(51, 20);
			this.textEdit_bind_second_insurance_remainder_days.StyleController = this.layoutControl_SecondInsurance;
			this.textEdit_bind_second_insurance_remainder_days.TabIndex = 10;
			// 
			// dateEdit_bind_second_insurance_start_date
			// 
			this.dateEdit_bind_second_insurance_start_date.EditValue = null;
			this.dateEdit_bind_second_insurance_start_date.Location = new System.Drawing.Point(81, 109);
			this.dateEdit_bind_second_insurance_start_date.Name = "dateEdit_bind_second_insurance_start_date";
			this.dateEdit_bind_second_insurance_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_bind_second_insurance_start_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit_bind_second_insurance_start_date.Properties.ReadOnly = true;
			this.dateEdit_bind_second_insurance_start_date.Size = new System.Drawing.Size(204, 20);
			this.dateEdit_bind_second_insurance_start_date.StyleController = this.layoutControl_SecondInsurance;
			this.dateEdit_bind_second_insurance_start_date.TabIndex = 8;
			// 
			// memoEdit_bind_second_insurance_comments
			// 
			this.memoEdit_bind_second_insurance_comments.Location = new System.Drawing.Point(81, 79);
			this.memoEdit_bind_second_insurance_comments.Name = "memoEdit_bind_second_insurance_comments";
			this.memoEdit_bind_second_insurance_comments.Properties.ReadOnly = true;
			this.memoEdit_bind_second_insurance_comments.Size = new System.Drawing.Size(204, 26);
			this.memoEdit_bind_second_insurance_comments.StyleController = this.layoutControl_SecondInsurance;
			this.memoEdit_bind_second_insurance_comments.TabIndex = 7;
			// 
			// textEdit_bind_second_insurance_reference
			// 
			this.textEdit_bind_second_insurance_reference.Location = new System.Drawing.Point(81, 55);
			this.textEdit_bind_second_insurance_reference.Name = "textEdit_bind_second_insurance_reference";
			this.textEdit_bind_second_insurance_reference.Properties.ReadOnly = true;
			this.textEdit_bind_second_insurance_reference.Size = new System.Drawing.Size(204, 20);
			this.textEdit_bind_second_insurance_reference.StyleController = this.layoutControl_SecondInsurance;
			this.textEdit_bind_second_insurance_reference.TabIndex = 6;
			// 
			// layoutControlGroup_SecondInsurance
			// 
			this.layoutControlGroup_SecondInsurance.CustomizationFormText = "layoutControlGroup_SecondInsurance";
			this.layoutControlGroup_SecondInsurance.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup_SecondInsurance.GroupBordersVisible = false;
			this.layoutControlGroup_SecondInsurance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem49,
			this.layoutControlItem50,
			this.layoutControlItem51,
			this.layoutControlItem52,
			this.layoutControlItem53,
			this.layoutControlItem47,
			this.layoutControlItem48,
			this.emptySpaceItem4});
			this.layoutControlGroup_SecondInsurance.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup_SecondInsurance.Name = "layoutControlGroup_SecondInsurance";
			this.layoutControlGroup_SecondInsurance.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_SecondInsurance.Size = new System.Drawing.Size(292, 184);
			this.layoutControlGroup_SecondInsurance.TextVisible = false;
			// 
			// layoutControlItem49
			// 
			this.layoutControlItem49.Control = this.textEdit_bind_second_insurance_reference;
			this.layoutControlItem49.CustomizationFormText = "Reference";
			this.layoutControlItem49.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem49.Name = "layoutControlItem47";
			this.layoutControlItem49.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem49.Text = "Reference";
			this.layoutControlItem49.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem50
			// 
			this.layoutControlItem50.Control = this.memoEdit_bind_second_insurance_comments;
			this.layoutControlItem50.CustomizationFormText = "Notes";
			this.layoutControlItem50.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem50.Name = "layoutControlItem48";
			this.layoutControlItem50.Size = new System.Drawing.Size(282, 30);
			this.layoutControlItem50.Text = "Notes";
			this.layoutControlItem50.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem51
			// 
			this.layoutControlItem51.Control = this.dateEdit_bind_second_insurance_start_date;
			this.layoutControlItem51.CustomizationFormText = "Start date";
			this.layoutControlItem51.Location = new System.Drawing.Point(0, 102);
			this.layoutControlItem51.Name = "layoutControlItem49";
			this.layoutControlItem51.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem51.Text = "Start date";
			this.layoutControlItem51.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem52
			// 
			this.layoutControlItem52.Control = this.textEdit_bind_second_insurance_remainder_days;
			this.layoutControlItem52.CustomizationFormText = "Show reminder";
			this.layoutControlItem52.Location = new System.Drawing.Point(0, 150);
			this.layoutControlItem52.Name = "layoutControlItem51";
			this.layoutControlItem52.Size = new System.Drawing.Size(129, 24);
			this.layoutControlItem52.Text = "Show reminder";
			this.layoutControlItem52.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem53
			// 
			this.layoutControlItem53.Control = this.dateEdit_bind_second_insurance_end_date;
			this.layoutControlItem53.CustomizationFormText = "Expires on";
			this.layoutControlItem53.Location = new System.Drawing.Point(0, 126);
			this.layoutControlItem53.Name = "layoutControlItem50";
			this.layoutControlItem53.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem53.Text = "Expires on";
			this.layoutControlItem53.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem47
			// 
			this.layoutControlItem47.Control = this.textEdit_bind_insurer_second_name;
			this.layoutControlItem47.CustomizationFormText = "Insurer";
			this.layoutControlItem47.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem47.Name = "layoutControlItem47";
			this.layoutControlItem47.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem47.Text = "Insurer";
			this.layoutControlItem47.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem48
			// 
			this.layoutControlItem48.Control = this.textEdit_bind_second_agent_name;
			this.layoutControlItem48.CustomizationFormText = "Insurer agent";
			this.layoutControlItem48.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem48.Name = "layoutControlItem48";
			this.layoutControlItem48.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem48.Text = "Insurer agent";
			this.layoutControlItem48.TextSize = new System.Drawing.Size(71, 13);
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.CustomizationFormText = "days before due";
			this.emptySpaceItem4.Location = new System.Drawing.Point(129, 150);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(153, 24);
			this.emptySpaceItem4.Text = "days before due";
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(71, 0);
			this.emptySpaceItem4.TextVisible = true;

			//
			// groupControl_FirstInsurance
			//
			this.groupControl_FirstInsurance.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_FirstInsurance.AppearanceCaption.Options.UseFont = true;
			this.groupControl_FirstInsurance.Controls.Add(this.layoutControl_FirstInsurance);
			this.groupControl_FirstInsurance.Location = new System.Drawing.Point(602, 206);
			this.groupControl_FirstInsurance.Name = "groupControl_FirstInsurance";
			this.groupControl_FirstInsurance.Size = new System.Drawing.Size(296, 206);
			this.groupControl_FirstInsurance.TabIndex = 52;
			this.groupControl_FirstInsurance.Text = "Insurance";
			// 
			// layoutControl_FirstInsurance
			// 
			this.layoutControl_FirstInsurance.Controls.Add(this.textEdit_bind_first_agent_name);
			this.layoutControl_FirstInsurance.Controls.Add(this.textEdit_bind_insurer_first_name);
			this.layoutControl_FirstInsurance.Controls.Add(this.textEdit_bind_first_insurance_remainder_days);
			this.layoutControl_FirstInsurance.Controls.Add(this.dateEdit_bind_first_insurance_end_date);
			this.layoutControl_FirstInsurance.Controls.Add(this.dateEdit_bind_first_insurance_start_date);
			this.layoutControl_FirstInsurance.Controls.Add(this.memoEdit_bind_first_insurance_comments);
			this.layoutControl_FirstInsurance.Controls.Add(this.textEdit_bind_first_insurance_reference);
			this.layoutControl_FirstInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl_FirstInsurance.Location = new System.Drawing.Point(2, 20);
			this.layoutControl_FirstInsurance.Name = "layoutControl_FirstInsurance";
			this.layoutControl_FirstInsurance.Root = this.layoutControlGroup_FirstInsurance;
			this.layoutControl_FirstInsurance.Size = new System.Drawing.Size(292, 184);
			this.layoutControl_FirstInsurance.TabIndex = 0;
			this.layoutControl_FirstInsurance.Text = "layoutControl1";
			// 
			// textEdit_bind_first_agent_name
			// 
			this.textEdit_bind_first_agent_name.Location = new System.Drawing.Point(81, 31);
			this.textEdit_bind_first_agent_name.Name = "textEdit_bind_first_agent_name";
			this.textEdit_bind_first_agent_name.Properties.ReadOnly = true;
			this.textEdit_bind_first_agent_name.Size = new System.Drawing.Size(204, 20);
			this.textEdit_bind_first_agent_name.StyleController = this.layoutControl_FirstInsurance;
			this.textEdit_bind_first_agent_name.TabIndex = 12;
			// 
			// textEdit_bind_insurer_first_name
			// 
			this.textEdit_bind_insurer_first_name.Location = new System.Drawing.Point(81, 7);
			this.textEdit_bind_insurer_first_name.Name = "textEdit_bind_insurer_first_name";
			this.textEdit_bind_insurer_first_name.Properties.ReadOnly = true;
			this.textEdit_bind_insurer_first_name.Size = new System.Drawing.Size(204, 20);
			this.textEdit_bind_insurer_first_name.StyleController = this.layoutControl_FirstInsurance;
			this.textEdit_bind_insurer_first_name.TabIndex = 11;
			// 
			// textEdit_bind_first_insurance_remainder_days
			// 
			this.textEdit_bind_first_insurance_remainder_days.Location = new System.Drawing.Point(81, 157);
			this.textEdit_bind_first_insurance_remainder_days.Name = "textEdit_bind_first_insurance_remainder_days";
			this.textEdit_bind_first_insurance_remainder_days.Properties.ReadOnly = true;
			this.textEdit_bind_first_insurance_remainder_days.Size = new System.Drawing.Size(51, 20);
			this.textEdit_bind_first_insurance_remainder_days.StyleController = this.layoutControl_FirstInsurance;
			this.textEdit_bind_first_insurance_remainder_days.TabIndex = 10;
			// 
			// dateEdit_bind_first_insurance_end_date
			// 
			this.dateEdit_bind_first_insurance_end_date.EditValue = null;
			this.dateEdit_bind_first_insurance_end_date.Location = new System.Drawing.Point(81, 133);
			this.dateEdit_bind_first_insurance_end_date.Name = "dateEdit_bind_first_insurance_end_date";
			this.dateEdit_bind_first_insurance_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_bind_first_insurance_end_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit_bind_first_insurance_end_date.Properties.ReadOnly = true;
			this.dateEdit_bind_first_insurance_end_date.Size = new System.Drawing.Size(204, 20);
			this.dateEdit_bind_first_insurance_end_date.StyleController = this.layoutControl_FirstInsurance;
			this.dateEdit_bind_first_insurance_end_date.TabIndex = 9;
			// 
			// dateEdit_bind_first_insurance_start_date
			// 
			this.dateEdit_bind_first_insurance_start_date.EditValue = null;
			this.dateEdit_bind_first_insurance_start_date.Location = new System.Drawing.Point(81, 109);
			this.dateEdit_bind_first_insurance_start_date.Name = "dateEdit_bind_first_insurance_start_date";
			this.dateEdit_bind_first_insurance_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_bind_first_insurance_start_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit_bind_first_insurance_start_date.Properties.ReadOnly = true;
			this.dateEdit_bind_first_insurance_start_date.Size = new System.Drawing.Size(204, 20);
			this.dateEdit_bind_first_insurance_start_date.StyleController = this.layoutControl_FirstInsurance;
			this.dateEdit_bind_first_insurance_start_date.TabIndex = 8;
			// 
			// memoEdit_bind_first_insurance_comments
			// 
			this.memoEdit_bind_first_insurance_comments.Location = new System.Drawing.Point(81, 79);
			this.memoEdit_bind_first_insurance_comments.Name = "memoEdit_bind_first_insurance_comments";
			this.memoEdit_bind_first_insurance_comments.Properties.ReadOnly = true;
			this.memoEdit_bind_first_insurance_comments.Size = new System.Drawing.Size(204, 26);
			this.memoEdit_bind_first_insurance_comments.StyleController = this.layoutControl_FirstInsurance;
			this.memoEdit_bind_first_insurance_comments.TabIndex = 7;
			// 
			// textEdit_bind_first_insurance_reference
			// 
			this.textEdit_bind_first_insurance_reference.Location = new System.Drawing.Point(81, 55);
			this.textEdit_bind_first_insurance_reference.Name = "textEdit_bind_first_insurance_reference";
			this.textEdit_bind_first_insurance_reference.Properties.ReadOnly = true;
			this.textEdit_bind_first_insurance_reference.Size = new System.Drawing.Size(204, 20);
			this.textEdit_bind_first_insurance_reference.StyleController = this.layoutControl_FirstInsurance;
			this.textEdit_bind_first_insurance_reference.TabIndex = 6;
			// 
			// layoutControlGroup_FirstInsurance
			// 
			this.layoutControlGroup_FirstInsurance.CustomizationFormText = "layoutControlGroup_FirstInsurance";
			this.layoutControlGroup_FirstInsurance.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup_FirstInsurance.GroupBordersVisible = false;
			this.layoutControlGroup_FirstInsurance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem42,
			this.layoutControlItem43,
			this.layoutControlItem44,
			this.layoutControlItem45,
			this.layoutControlItem46,
			this.layoutControlItem40,
			this.layoutControlItem41,
			this.emptySpaceItem3});
			this.layoutControlGroup_FirstInsurance.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup_FirstInsurance.Name = "layoutControlGroup_FirstInsurance";
			this.layoutControlGroup_FirstInsurance.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_FirstInsurance.Size = new System.Drawing.Size(292, 184);
			this.layoutControlGroup_FirstInsurance.TextVisible = false;
			// 
			// layoutControlItem42
			// 
			this.layoutControlItem42.Control = this.textEdit_bind_first_insurance_reference;
			this.layoutControlItem42.CustomizationFormText = "Reference";
			this.layoutControlItem42.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem42.Name = "layoutControlItem40";
			this.layoutControlItem42.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem42.Text = "Reference";
			this.layoutControlItem42.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem43
			// 
			this.layoutControlItem43.Control = this.memoEdit_bind_first_insurance_comments;
			this.layoutControlItem43.CustomizationFormText = "Notes";
			this.layoutControlItem43.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem43.Name = "layoutControlItem41";
			this.layoutControlItem43.Size = new System.Drawing.Size(282, 30);
			this.layoutControlItem43.Text = "Notes";
			this.layoutControlItem43.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem44
			// 
			this.layoutControlItem44.Control = this.dateEdit_bind_first_insurance_start_date;
			this.layoutControlItem44.CustomizationFormText = "Start date";
			this.layoutControlItem44.Location = new System.Drawing.Point(0, 102);
			this.layoutControlItem44.Name = "layoutControlItem42";
			this.layoutControlItem44.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem44.Text = "Start date";
			this.layoutControlItem44.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem45
			// 
			this.layoutControlItem45.Control = this.dateEdit_bind_first_insurance_end_date;
			this.layoutControlItem45.CustomizationFormText = "Expires on";
			this.layoutControlItem45.Location = new System.Drawing.Point(0, 126);
			this.layoutControlItem45.Name = "layoutControlItem43";
			this.layoutControlItem45.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem45.Text = "Expires on";
			this.layoutControlItem45.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem46
			// 
			this.layoutControlItem46.Control = this.textEdit_bind_first_insurance_remainder_days;
			this.layoutControlItem46.CustomizationFormText = "Show reminder";
			this.layoutControlItem46.Location = new System.Drawing.Point(0, 150);
			this.layoutControlItem46.Name = "layoutControlItem44";
			this.layoutControlItem46.Size = new System.Drawing.Size(129, 24);
			this.layoutControlItem46.Text = "Show reminder";
			this.layoutControlItem46.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem40
			// 
			this.layoutControlItem40.Control = this.textEdit_bind_insurer_first_name;
			this.layoutControlItem40.CustomizationFormText = "Insurer";
			this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem40.Name = "layoutControlItem40";
			this.layoutControlItem40.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem40.Text = "Insurer";
			this.layoutControlItem40.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem41
			// 
			this.layoutControlItem41.Control = this.textEdit_bind_first_agent_name;
			this.layoutControlItem41.CustomizationFormText = "Insurer agent";
			this.layoutControlItem41.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem41.Name = "layoutControlItem41";
			this.layoutControlItem41.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem41.Text = "Insurer agent";
			this.layoutControlItem41.TextSize = new System.Drawing.Size(71, 13);
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "days before due";
			this.emptySpaceItem3.Location = new System.Drawing.Point(129, 150);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(153, 24);
			this.emptySpaceItem3.Text = "days before due";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(71, 0);
			this.emptySpaceItem3.TextVisible = true;

			//
			// groupControl_Inspection
			//
			this.groupControl_Inspection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_Inspection.AppearanceCaption.Options.UseFont = true;
			this.groupControl_Inspection.Controls.Add(this.layoutControl_Inspection);
			this.groupControl_Inspection.Location = new System.Drawing.Point(602, 41);
			this.groupControl_Inspection.Name = "groupControl_Inspection";
			this.groupControl_Inspection.Size = new System.Drawing.Size(296, 161);
			this.groupControl_Inspection.TabIndex = 51;
			this.groupControl_Inspection.Text = "Inspection";
			// 
			// layoutControl_Inspection
			// 
			this.layoutControl_Inspection.Controls.Add(this.textEdit_bind_inspection_remainder_days);
			this.layoutControl_Inspection.Controls.Add(this.dateEdit_bind_inspection_end_date);
			this.layoutControl_Inspection.Controls.Add(this.dateEdit_bind_inspection_start_date);
			this.layoutControl_Inspection.Controls.Add(this.memoEdit_bind_inspection_comments);
			this.layoutControl_Inspection.Controls.Add(this.textEdit_bind_inspection_reference);
			this.layoutControl_Inspection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl_Inspection.Location = new System.Drawing.Point(2, 20);
			this.layoutControl_Inspection.Name = "layoutControl_Inspection";
			this.layoutControl_Inspection.Root = this.layoutControlGroup_Inspection;
			this.layoutControl_Inspection.Size = new System.Drawing.Size(292, 139);
			this.layoutControl_Inspection.TabIndex = 0;
			this.layoutControl_Inspection.Text = "layoutControl1";
			// 
			// textEdit_bind_inspection_remainder_days
			// 
			this.textEdit_bind_inspection_remainder_days.Location = new System.Drawing.Point(81, 112);
			this.textEdit_bind_inspection_remainder_days.Name = "textEdit_bind_inspection_remainder_days";
			this.textEdit_bind_inspection_remainder_days.Properties.ReadOnly = true;
			this.textEdit_bind_inspection_remainder_days.Size = new System.Drawing.Size(51, 20);
			this.textEdit_bind_inspection_remainder_days.StyleController = this.layoutControl_Inspection;
			this.textEdit_bind_inspection_remainder_days.TabIndex = 8;
			// 
			// dateEdit_bind_inspection_end_date
			// 
			this.dateEdit_bind_inspection_end_date.EditValue = null;
			this.dateEdit_bind_inspection_end_date.Location = new System.Drawing.Point(81, 88);
			this.dateEdit_bind_inspection_end_date.Name = "dateEdit_bind_inspection_end_date";
			this.dateEdit_bind_inspection_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_bind_inspection_end_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit_bind_inspection_end_date.Properties.ReadOnly = true;
			this.dateEdit_bind_inspection_end_date.Size = new System.Drawing.Size(204, 20);
			this.dateEdit_bind_inspection_end_date.StyleController = this.layoutControl_Inspection;
			this.dateEdit_bind_inspection_end_date.TabIndex = 7;
			// 
			// dateEdit_bind_inspection_start_date
			// 
			this.dateEdit_bind_inspection_start_date.EditValue = null;
			this.dateEdit_bind_inspection_start_date.Location = new System.Drawing.Point(81, 64);
			this.dateEdit_bind_inspection_start_date.Name = "dateEdit_bind_inspection_start_date";
			this.dateEdit_bind_inspection_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_bind_inspection_start_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit_bind_inspection_start_date.Properties.ReadOnly = true;
			this.dateEdit_bind_inspection_start_date.Size = new System.Drawing.Size(204, 20);
			this.dateEdit_bind_inspection_start_date.StyleController = this.layoutControl_Inspection;
			this.dateEdit_bind_inspection_start_date.TabIndex = 6;
			// 
			// memoEdit_bind_inspection_comments
			// 
			this.memoEdit_bind_inspection_comments.Location = new System.Drawing.Point(81, 31);
			this.memoEdit_bind_inspection_comments.Name = "memoEdit_bind_inspection_comments";
			this.memoEdit_bind_inspection_comments.Properties.ReadOnly = true;
			this.memoEdit_bind_inspection_comments.Size = new System.Drawing.Size(204, 29);
			this.memoEdit_bind_inspection_comments.StyleController = this.layoutControl_Inspection;
			this.memoEdit_bind_inspection_comments.TabIndex = 5;
			// 
			// textEdit_bind_inspection_reference
			// 
			this.textEdit_bind_inspection_reference.Location = new System.Drawing.Point(81, 7);
			this.textEdit_bind_inspection_reference.Name = "textEdit_bind_inspection_reference";
			this.textEdit_bind_inspection_reference.Properties.ReadOnly = true;
			this.textEdit_bind_inspection_reference.Size = new System.Drawing.Size(204, 20);
			this.textEdit_bind_inspection_reference.StyleController = this.layoutControl_Inspection;
			this.textEdit_bind_inspection_reference.TabIndex = 4;
			// 
			// layoutControlGroup_Inspection
			// 
			this.layoutControlGroup_Inspection.CustomizationFormText = "layoutControlGroup_Inspection";
			this.layoutControlGroup_Inspection.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup_Inspection.GroupBordersVisible = false;
			this.layoutControlGroup_Inspection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem13,
			this.layoutControlItem14,
			this.layoutControlItem37,
			this.layoutControlItem38,
			this.layoutControlItem39,
			this.emptySpaceItem2});
			this.layoutControlGroup_Inspection.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup_Inspection.Name = "layoutControlGroup_Inspection";
			this.layoutControlGroup_Inspection.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Inspection.Size = new System.Drawing.Size(292, 139);
			this.layoutControlGroup_Inspection.TextVisible = false;
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.textEdit_bind_inspection_reference;
			this.layoutControlItem13.CustomizationFormText = "Reference";
			this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem13.Name = "layoutControlItem33";
			this.layoutControlItem13.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem13.Text = "Reference";
			this.layoutControlItem13.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.memoEdit_bind_inspection_comments;
			this.layoutControlItem14.CustomizationFormText = "Notes";
			this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem14.Name = "layoutControlItem34";
			this.layoutControlItem14.Size = new System.Drawing.Size(282, 33);
			this.layoutControlItem14.Text = "Notes";
			this.layoutControlItem14.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem37
			// 
			this.layoutControlItem37.Control = this.dateEdit_bind_inspection_start_date;
			this.layoutControlItem37.CustomizationFormText = "Start date";
			this.layoutControlItem37.Location = new System.Drawing.Point(0, 57);
			this.layoutControlItem37.Name = "layoutControlItem35";
			this.layoutControlItem37.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem37.Text = "Start date";
			this.layoutControlItem37.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem38
			// 
			this.layoutControlItem38.Control = this.dateEdit_bind_inspection_end_date;
			this.layoutControlItem38.CustomizationFormText = "Expires on";
			this.layoutControlItem38.Location = new System.Drawing.Point(0, 81);
			this.layoutControlItem38.Name = "layoutControlItem36";
			this.layoutControlItem38.Size = new System.Drawing.Size(282, 24);
			this.layoutControlItem38.Text = "Expires on";
			this.layoutControlItem38.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem39
			// 
			this.layoutControlItem39.Control = this.textEdit_bind_inspection_remainder_days;
			this.layoutControlItem39.CustomizationFormText = "Show reminder";
			this.layoutControlItem39.Location = new System.Drawing.Point(0, 105);
			this.layoutControlItem39.Name = "layoutControlItem37";
			this.layoutControlItem39.Size = new System.Drawing.Size(129, 24);
			this.layoutControlItem39.Text = "Show reminder";
			this.layoutControlItem39.TextSize = new System.Drawing.Size(71, 13);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "days before due";
			this.emptySpaceItem2.Location = new System.Drawing.Point(129, 105);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(153, 24);
			this.emptySpaceItem2.Text = "days before due";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(71, 0);
		}
		#endregion
	}
}
