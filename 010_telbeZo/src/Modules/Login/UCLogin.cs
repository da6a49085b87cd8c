/*
 * Shows the login screen: an email and password form, a picture, and a bottom bar of terminal
 * buttons, all placed by ArrangeLayout. LoadData either logs out or resets default settings. Then,
 * except on a base station, it asks the terminal model for its status, points the database at the
 * base station host when the status is OK, and sets the buttons to match. Clicking Login, or
 * pressing Enter through the parent form's accept button, sends the trimmed credentials to the
 * model's CheckLogin. The model's success event leads to OnLoginSuccessful, which saves or clears
 * remembered credentials in drivePad mode and raises LoginSuccessful for the host.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using quaviVia;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Login;
using telbeZo.Models.Terminal.Main;

using DevExpress.XtraEditors;
using telbeZo.Properties;

namespace telbeZo.Modules.Login
{
	using Settings = telbeZo.Properties.Settings;

	public class UCLogin : UCStandard
	{
		event EventHandler<LoginResult> loginSuccessful;
		/// <summary>
		/// Outer code subscribes here. It is raised only from OnLoginSuccessful, after the edit
		/// fields have been cleared.
		/// </summary>
		internal event EventHandler<LoginResult> LoginSuccessful
		{
			add { loginSuccessful += value; }
			remove { loginSuccessful -= value; }
		}

		LoginModel model;
		System.ComponentModel.IContainer components;
		DevExpress.XtraEditors.TextEdit textEdit_Email;
		DevExpress.XtraEditors.TextEdit textEdit_Password;
		DevExpress.XtraEditors.SimpleButton btnLogin;
		DevExpress.XtraEditors.PanelControl panelLogin;
		DevExpress.XtraEditors.LabelControl labelControl2;
		DevExpress.XtraEditors.LabelControl labelControl1;
		DevExpress.XtraBars.Alerter.AlertControl alertControl;
		DevExpress.XtraEditors.PictureEdit pbLogin;
		DevExpress.XtraEditors.CheckEdit checkEdit_RememberCredentials;


		/// <summary>
		/// Read through the model on every access rather than cached.
		/// </summary>
		TerminalModel terminalModel { get { return model.terminalModel; } }


		#region - Constructor, Destructor -
		/// <summary>
		/// Outside drivePad mode the checkbox row is given up. With the designer layout the button
		/// moves from y 110 to y 78, and the panel height becomes 78 + 22 + 13 = 113 instead of
		/// 145.
		/// </summary>
		public UCLogin() : base(CreateModel<LoginModel>)
		{
			// The controls must exist before the model hookup and the layout changes below touch
			// them.
			InitializeComponent();

			// Initialize model
			model = GetModel<LoginModel>();
			// Through this subscription, a successful check by the model reaches
			// OnLoginSuccessful.
			model.LoginSuccessful += OnLoginSuccessful;

			// Set events
			btnLogin.DialogResult = DialogResult.OK;
			// OnDisposing undoes both this handler and the DialogResult.
			btnLogin.Click += DoLogin;

			// drivePad
			if (MainSettings.RunAsDrivePad)
			{
				// Remembered values are restored only in drivePad mode.
				checkEdit_RememberCredentials.Checked = Settings.Default.LoginRemember;
				if (checkEdit_RememberCredentials.Checked)
				{
					textEdit_Email.Text = Settings.Default.LoginUserName;
					// An empty stored value gives an empty field. A value that cannot be decoded
					// is put in the field unchanged.
					textEdit_Password.Text = UnprotectPassword(Settings.Default.LoginPassword);
				}
			}
			else
			{
				// Hide remember me
				checkEdit_RememberCredentials.Visible = false;

				// Move login button up
				btnLogin.Location = new System.Drawing.Point(textEdit_Password.Location.X, checkEdit_RememberCredentials.Location.Y);

				// Adjust panel height same as login button
				panelLogin.Height = btnLogin.Location.Y + btnLogin.Height + 13;
			}
		}

		/// <summary>
		/// AcceptButton is set here, where a parent form is expected, so that Enter triggers Login.
		/// Focus goes to the button when the email field was prefilled.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Set default accept button
			ParentForm.AcceptButton = btnLogin;

			// Set initial focus
			if (textEdit_Email.Text == string.Empty)
				textEdit_Email.Focus();
			else
				btnLogin.Focus();
		}

		/// <summary>
		/// Also rerun after a successful licence validation or base station configuration. Each run
		/// repeats the logout or default reset and reads the terminal status again.
		/// </summary>
		protected override void LoadData()
		{
			// Logout or reset default fields
			if (model.loadParams.doLogout)
				LoginModel.DoLogout();
			else
				MainSettings.InitDefaultSettings();

			// Skip checking terminal status on BaseStation
			if (GlobalSettings.C_IS_BASE_STATION) return;

			// Check terminal status
			TerminalStatus terminalStatus = terminalModel.CheckStatus();
			// Only an OK status updates the base station host and the connection string. Any other
			// status leaves both as they were.
			if (terminalStatus == TerminalStatus.OK)
			{
				// Set base station's host
				MainSettings.BaseStationHost = terminalModel.BaseStationHost;

				// Set DB connection string with base station host
				Database.SetConnString(MainSettings.BaseStationHost);
			}

			// Apply terminal's status
			ApplyTerminalStatus(terminalStatus);
		}
		#endregion

		#region - Events -
		protected override void OnResize(EventArgs e)
		{
			// Arrange layout
			ArrangeLayout();
		}

		/// <summary>
		/// Removes the wiring that the constructor added to the login button.
		/// </summary>
		protected override void OnDisposing()
		{
			base.OnDisposing();

			// Detach events
			btnLogin.Click -= DoLogin;
			btnLogin.DialogResult = DialogResult.None;
		}
		#endregion

		#region - Authentication -
		/// <summary>
		/// Both values are trimmed and then have each apostrophe doubled, so o'neil reaches
		/// CheckLogin as o''neil. Input that is blank after trimming is rejected before the wait
		/// form appears.
		/// </summary>
		void DoLogin(object sender, EventArgs e)
		{
			// Check the login data entered
			string userName = textEdit_Email.Text.Trim().Replace("'", "''");
			string password = textEdit_Password.Text.Trim().Replace("'", "''");
			if (userName == "" || password == "")
			{
				MessageBox.Show("Invalid login !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Show Pane: Please Wait
			WaitManager.ShowForm();

			// Map legacy support account
			if (userName == "support@legacy.example") userName = "support@current.example";

			// Check login
			string errMsg;
			// errMsg is shown only when this returns false. The success path continues through the
			// model's LoginSuccessful event.
			bool success = model.CheckLogin(userName, password, out errMsg);

			// Close Pane: Please Wait
			WaitManager.CloseForm();

			// Check for error
			if (!success)
				MessageBox.Show(errMsg, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Saves the raw text of the edit boxes, not the trimmed and quote-doubled values sent to
		/// CheckLogin.
		/// </summary>
		void OnLoginSuccessful(object sender, LoginResult e)
		{
			// drivePad
			if (MainSettings.RunAsDrivePad)
			{
				// Save login settings
				Settings.Default.LoginRemember = checkEdit_RememberCredentials.Checked;
				Settings.Default.LoginUserName = checkEdit_RememberCredentials.Checked ? textEdit_Email.Text : string.Empty;
				// With the box unchecked, empty strings are saved, which also wipes credentials
				// remembered earlier.
				Settings.Default.LoginPassword = checkEdit_RememberCredentials.Checked ? ProtectPassword(textEdit_Password.Text) : string.Empty;
				Settings.Default.Save();
			}

			// Clear username and password fields
			textEdit_Email.Text = string.Empty;
			textEdit_Password.Text = string.Empty;

			// Enter no longer clicks the login button once the login screen is left
			ParentForm.AcceptButton = null;

			// Raise login success event
			loginSuccessful?.Invoke(this, e);
		}

		/// <summary>
		/// Encrypts with Windows DPAPI in CurrentUser scope, with no extra entropy, and
		/// Base64-encodes the result. Only the same Windows user can decrypt it. Null or empty
		/// input is saved as an empty string.
		/// </summary>
		static string ProtectPassword(string password)
		{
			if (string.IsNullOrEmpty(password)) return string.Empty;
			byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser);
			return Convert.ToBase64String(data);
		}

		/// <summary>
		/// Reverses ProtectPassword in three steps: Base64 decode, DPAPI decrypt for the current
		/// user, then UTF-8 decode. Text that is not Base64, or that fails to decrypt, is returned
		/// as is and used as the password.
		/// </summary>
		static string UnprotectPassword(string stored)
		{
			if (string.IsNullOrEmpty(stored)) return string.Empty;
			try
			{
				byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
				return Encoding.UTF8.GetString(data);
			}
			catch (FormatException)
			{
				// Value stored by an earlier version
				return stored;
			}
			catch (CryptographicException)
			{
				// Value stored by an earlier version
				return stored;
			}
		}
		#endregion

		/// <summary>
		/// At 800x600 with the 50 px bottom panel visible: X = (800-269)/2 = 265, Y =
		/// (600-145-50)/2 = 202, X2 = 500, Y2 = 250. Since 265 + 269 &gt;= 490, X moves to 500 -
		/// 269 - 10 = 221, and X2 stays 500.
		/// </summary>
		void ArrangeLayout()
		{
			// Require layout items
			if (panelLogin == null) return;
			if (pbLogin == null) return;

			// Panel login
			int X = (Width - panelLogin.Width) / 2;
			// The panel never starts less than 15 px from the top.
			int Y = Math.Max((Height - panelLogin.Height) / 2, 15);

			// PictureBox image
			int X2 = Width - pbLogin.Width;
			int Y2 = Height - pbLogin.Height;

			// Checks if the bottom panel is visible
			if (panelBottom.Visible)
			{
				Y = Math.Max((Height - panelLogin.Height - panelBottom.Height) / 2, 15);
				Y2 = Height - pbLogin.Height - panelBottom.Height;
			}

			// Checks panel login right starting point
			if ((X + panelLogin.Width) >= (X2 - 10))
			{
				// At width 500: X = 115 and X2 = 200. The overlap test pushes X down to its floor
				// of 10, and the check below then moves the picture to 10 + 269 + 10 = 289.
				X = Math.Max(10, X2 - panelLogin.Width - 10);
			}

			// Need adjustments on X2
			if (X == 10)
			{
				// Place the picture right of the panel login
				X2 = (X + panelLogin.Width) + 10;
			}

			// Apply control locations after adjustments
			panelLogin.Location = new System.Drawing.Point(X, Y);
			pbLogin.Location = new System.Drawing.Point(X2, Y2);
		}

		/// <summary>
		/// The bottom buttons are looked up by the Name values given in InitializeBottomPanel.
		/// </summary>
		void ApplyTerminalStatus(TerminalStatus terminalStatus)
		{
			// Any status other than these three leaves the buttons and login as they are.
			switch (terminalStatus)
			{
				case TerminalStatus.NoLicense:
					panelBottom.ChangeText("BtnActivate", "Activate Licence Key");
					panelBottom.EnableButton("BtnActivate");
					panelBottom.DisableButton("BtnBaseStation", DisableScope.None);
					panelBottom.ChangeText("BtnBaseStation", "Selected Base Station: not configured");
					btnLogin.Enabled = false;
					ShowAlertInfo("Licence Key", "Please activate your terminal licence key !");
					break;
				case TerminalStatus.ConfigRequire:
					panelBottom.ChangeText("BtnActivate", "Licence Key Activated");
					panelBottom.DisableButton("BtnActivate", DisableScope.None);
					panelBottom.EnableButton("BtnBaseStation");
					panelBottom.ChangeText("BtnBaseStation", "Selected Base Station: not configured");
					btnLogin.Enabled = false;
					ShowAlertInfo("Base Station", "Please configure your base station !");
					break;
				case TerminalStatus.OK:
					panelBottom.ChangeText("BtnActivate", "Licence Key Activated");
					panelBottom.DisableButton("BtnActivate", DisableScope.None);
					panelBottom.EnableButton("BtnBaseStation");
					panelBottom.ChangeText("BtnBaseStation", $"Selected Base Station: {terminalModel.BaseStationName}");
					btnLogin.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// No alert is shown while FindForm returns null.
		/// </summary>
		void ShowAlertInfo(string caption, string content)
		{
			// Find parent form of the control
			Form frm = FindForm();

			// Check parent form validity
			if (frm != null)
			{
				DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo(caption, content);
				info.Image = telbeZo.Properties.Resources.section_alerts;
				alertControl.Show(frm, info);
			}
		}

		/// <summary>
		/// On success, LoadData reruns the full status check, which refreshes every button from the
		/// new status. LaunchTerminalConfig below follows the same pattern.
		/// </summary>
		void ValidateTerminalLicense()
		{
			if (terminalModel.ValidateLicense())
			{
				// Re-check terminal status
				LoadData();
			}
			else
			{
				ApplyTerminalStatus(TerminalStatus.ValidateLicense);
			}
		}

		void LaunchTerminalConfig()
		{
			if (terminalModel.LaunchConfig())
			{
				// Re-check terminal status
				LoadData();
			}
			else
			{
				ApplyTerminalStatus(TerminalStatus.ConfigRequire);
			}
		}

		/// <summary>
		/// Base stations get no buttons. ArrangeLayout runs afterwards because the bottom panel's
		/// visibility and height affect vertical placement.
		/// </summary>
		protected override void InitializeBottomPanel()
		{
			if (GlobalSettings.C_IS_BASE_STATION) return;

			// Generate buttons
			List<ButtonInfo> buttons = new List<ButtonInfo>();
			buttons.Add(new ButtonInfo()
			{
				Text = "Activate Licence Key",
				Name = "BtnActivate",
				MouseEventHandler = (s, e) => ValidateTerminalLicense()
			});
			buttons.Add(new ButtonInfo()
			{
				Text = "Selected Base Station: not configured",
				Name = "BtnBaseStation",
				MouseEventHandler = (s, e) => LaunchTerminalConfig()
			});

			// Initialize button panel
			panelBottom.InitializePanel(buttons, 250);

			// Arrange layout after initializing button panel
			ArrangeLayout();
		}

		#region - Designer -
		/// <summary>
		/// alertControl was created with components, so disposing the container also disposes it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout at 800x600. ArrangeLayout overrides the panel and picture positions, and
		/// the constructor overrides the button and panel size outside drivePad mode.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
			this.textEdit_Password = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_Email = new DevExpress.XtraEditors.TextEdit();
			this.panelLogin = new DevExpress.XtraEditors.PanelControl();
			this.checkEdit_RememberCredentials = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
			this.pbLogin = new DevExpress.XtraEditors.PictureEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Email.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelLogin)).BeginInit();
			this.panelLogin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_RememberCredentials.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLogin.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
			this.panelBottom.Appearance.Options.UseBackColor = true;
			this.panelBottom.Location = new System.Drawing.Point(0, 550);
			this.panelBottom.Size = new System.Drawing.Size(800, 50);
			// 
			// btnLogin
			// 
			this.btnLogin.Location = new System.Drawing.Point(112, 110);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(132, 22);
			this.btnLogin.TabIndex = 6;
			this.btnLogin.Text = "Login";
			// 
			// textEdit_Password
			// 
			this.textEdit_Password.Location = new System.Drawing.Point(112, 45);
			this.textEdit_Password.Name = "textEdit_Password";
			this.textEdit_Password.Properties.PasswordChar = '*';
			this.textEdit_Password.Size = new System.Drawing.Size(132, 20);
			this.textEdit_Password.TabIndex = 5;
			// 
			// textEdit_Email
			// 
			this.textEdit_Email.Location = new System.Drawing.Point(112, 12);
			this.textEdit_Email.Name = "textEdit_Email";
			this.textEdit_Email.Size = new System.Drawing.Size(132, 20);
			this.textEdit_Email.TabIndex = 4;
			// 
			// panelLogin
			// 
			this.panelLogin.Controls.Add(this.checkEdit_RememberCredentials);
			this.panelLogin.Controls.Add(this.labelControl2);
			this.panelLogin.Controls.Add(this.labelControl1);
			this.panelLogin.Controls.Add(this.textEdit_Email);
			this.panelLogin.Controls.Add(this.textEdit_Password);
			this.panelLogin.Controls.Add(this.btnLogin);
			this.panelLogin.Location = new System.Drawing.Point(189, 86);
			this.panelLogin.Name = "panelLogin";
			this.panelLogin.Size = new System.Drawing.Size(269, 145);
			this.panelLogin.TabIndex = 1;
			// 
			// checkEdit_RememberCredentials
			// 
			this.checkEdit_RememberCredentials.Location = new System.Drawing.Point(29, 78);
			this.checkEdit_RememberCredentials.Name = "checkEdit_RememberCredentials";
			this.checkEdit_RememberCredentials.Properties.Caption = "Remember my credentials";
			this.checkEdit_RememberCredentials.Size = new System.Drawing.Size(215, 19);
			this.checkEdit_RememberCredentials.TabIndex = 9;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl2.Location = new System.Drawing.Point(30, 48);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(54, 13);
			this.labelControl2.TabIndex = 8;
			this.labelControl2.Text = "Password";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Location = new System.Drawing.Point(30, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(30, 13);
			this.labelControl1.TabIndex = 7;
			this.labelControl1.Text = "Email";
			// 
			// alertControl
			// 
			this.alertControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.alertControl.AppearanceCaption.Options.UseFont = true;
			this.alertControl.AutoFormDelay = 10000;
			this.alertControl.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Slow;
			this.alertControl.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.FadeIn;
			this.alertControl.ShowPinButton = false;
			// 
			// pbLogin
			// 
			this.pbLogin.EditValue = global::telbeZo.Properties.Resources.CC_login;
			this.pbLogin.Location = new System.Drawing.Point(478, 244);
			this.pbLogin.Name = "pbLogin";
			this.pbLogin.Properties.AllowFocused = false;
			this.pbLogin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pbLogin.Properties.Appearance.Options.UseBackColor = true;
			this.pbLogin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pbLogin.Size = new System.Drawing.Size(300, 300);
			this.pbLogin.TabIndex = 2;
			// 
			// UCLogin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pbLogin);
			this.Controls.Add(this.panelLogin);
			this.Name = "UCLogin";
			this.Size = new System.Drawing.Size(800, 600);
			this.Controls.SetChildIndex(this.panelLogin, 0);
			this.Controls.SetChildIndex(this.panelBottom, 0);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.pbLogin, 0);
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Email.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelLogin)).EndInit();
			this.panelLogin.ResumeLayout(false);
			this.panelLogin.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit_RememberCredentials.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLogin.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
