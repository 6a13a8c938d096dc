/*
 * A main window whose button opens a second window on a new background STA thread with its own
 * message loop. That thread builds the person window, binds a one-row table to its grid, and
 * blocks in Application.Run until the window closes. Any exception on that thread is shown in a
 * message box.
 */
namespace Infragistics2007Issue
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Threading;

	public class MainForm : System.Windows.Forms.Form
	{
		private Infragistics.Win.Misc.UltraButton btnClickMe;

		private System.ComponentModel.IContainer components = null;

		public MainForm()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.btnClickMe = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// btnClickMe
			// 
			this.btnClickMe.Location = new System.Drawing.Point(130, 127);
			this.btnClickMe.Name = "btnClickMe";
			this.btnClickMe.Size = new System.Drawing.Size(75, 23);
			this.btnClickMe.TabIndex = 0;
			this.btnClickMe.Text = "Click Me";
			this.btnClickMe.Click += new System.EventHandler(this.ClickMe_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(369, 414);
			this.Controls.Add(this.btnClickMe);
			this.Name = "MainForm";
			this.Text = "Main Form";
			this.ResumeLayout(false);

		}
		#endregion

		private void ClickMe_Click(object sender, System.EventArgs e)
		{					
			Thread personInfoThread = new Thread(new ThreadStart(LoadPersonInfoOnNewThread));
			// Forms and grids need a single-threaded apartment, and this must be set before Start.
			personInfoThread.SetApartmentState(ApartmentState.STA);
			personInfoThread.IsBackground = true;
			personInfoThread.Start();
		}

		private void LoadPersonInfoOnNewThread()
		{
			try
			{
				PersonInfo personInfoForm = new PersonInfo();
				System.Data.DataTable tbl = new DataTable();
			
				tbl.Columns.Add("FirstName", System.Type.GetType("System.String"));
				tbl.Columns.Add("DOB", System.Type.GetType("System.DateTime"));
				tbl.Columns.Add("LastName", System.Type.GetType("System.String"));
				System.Data.DataRow row = tbl.NewRow();
				row["FirstName"] = "Alrilio";
				row["LastName"] = "Vallara";
				row["DOB"] = DateTime.Now;
				tbl.Rows.Add(row);

				// All three columns are bound, but the PersonInfo layout handler hides FirstName
				// and DOB, so LastName is what shows.
				personInfoForm.grdPersonInfo.DataSource = tbl;
				Application.Run(personInfoForm);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
