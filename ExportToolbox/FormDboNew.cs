/*
 * A small Windows Forms dialog takes a database name and passes it, with the server, user and
 * password set by the caller, to DtbSqlServer.Create_Database. It then records the name in _DboNew
 * and closes. The caller sets _Server, _User and _Password before the create button is pressed,
 * and reads _DboNew once the dialog has closed.
 */
using System;
using System.Windows.Forms;
using TelroVo.Toolbox.ExportToolbox.Ausgabe;

namespace TelroVo.Toolbox.ExportToolbox
{
	public class FormDboNew : Form
	{
		public string _Server
		{
			get;
			set;
		}
		public string _User
		{
			get;
			set;
		}
		public string _Password
		{
			get;
			set;
		}
		public string _DboNew
		{
			get;
			set;
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button Btn_Close;
		private System.Windows.Forms.TextBox Txt_NeueDatenbank;
		private System.Windows.Forms.Button Btn_Anlegen;

		public FormDboNew()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			// Pressing Enter anywhere in the dialog clicks Btn_Anlegen, so Enter runs the same
			// create path as the button.
			AcceptButton = Btn_Anlegen;

			// Focus starts in the name box, so the user can type straight away.
			Txt_NeueDatenbank.Select();
			Txt_NeueDatenbank.SelectAll();

		}

		private void SqlNeueDatenbank()
		{
			DtbSqlServer _DtbSqlServer = new DtbSqlServer();

			Cursor.Current = Cursors.WaitCursor;

			// A name made only of spaces passes this check. An empty name shows the message and
			// keeps the dialog open for another try.
			if (!String.IsNullOrEmpty(Txt_NeueDatenbank.Text))
			{
				_DtbSqlServer.Dbo = Txt_NeueDatenbank.Text;
				_DtbSqlServer.Server = _Server;
				_DtbSqlServer.User = _User;
				_DtbSqlServer.Password = _Password;
				_DtbSqlServer.Create_Database();

				// Set only after the create call has returned; it stays null when Create_Database
				// throws or the dialog is closed without creating.
				_DboNew = Txt_NeueDatenbank.Text;

				this.Close();
			}
			else
			{
				MessageBox.Show("Der Name der Datenbank darf nicht leer sein.");
			}
			Cursor.Current = Cursors.Default;
		}

		private void Btn_db_Create_Click(object sender, EventArgs e)
		{
			SqlNeueDatenbank();
		}

		private void Btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			Btn_Close = new System.Windows.Forms.Button();
			Txt_NeueDatenbank = new System.Windows.Forms.TextBox();
			Btn_Anlegen = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// Btn_Close
			// 
			Btn_Close.Location = new System.Drawing.Point(224, 50);
			Btn_Close.Name = "Btn_Close";
			Btn_Close.Size = new System.Drawing.Size(75, 23);
			Btn_Close.TabIndex = 5;
			Btn_Close.Text = "Schließen";
			Btn_Close.UseVisualStyleBackColor = true;
			Btn_Close.Click += new System.EventHandler(Btn_Close_Click);
			// 
			// Txt_NeueDatenbank
			// 
			Txt_NeueDatenbank.Location = new System.Drawing.Point(12, 23);
			Txt_NeueDatenbank.Name = "Txt_NeueDatenbank";
			Txt_NeueDatenbank.Size = new System.Drawing.Size(185, 20);
			Txt_NeueDatenbank.TabIndex = 4;
			// 
			// Btn_Anlegen
			// 
			Btn_Anlegen.Location = new System.Drawing.Point(224, 21);
			Btn_Anlegen.Name = "Btn_Anlegen";
			Btn_Anlegen.Size = new System.Drawing.Size(75, 23);
			Btn_Anlegen.TabIndex = 3;
			Btn_Anlegen.Text = "Anlegen";
			Btn_Anlegen.UseVisualStyleBackColor = true;
			Btn_Anlegen.Click += new System.EventHandler(Btn_db_Create_Click);
			// 
			// FormDboNew
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(328, 103);
			Controls.Add(Btn_Close);
			Controls.Add(Txt_NeueDatenbank);
			Controls.Add(Btn_Anlegen);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormDboNew";
			ShowIcon = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Neue Datenbank SQL-Server";
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion

    }
}
