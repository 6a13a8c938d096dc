/*
 * A window holding one grid that fills it, styled in the designer code, whose DataSource is set by
 * the caller. When the grid raises InitializeLayout, the handler hides the FirstName and DOB
 * columns, so any other bound columns stay visible.
 */
namespace Infragistics2007Issue
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win;

	public class PersonInfo : System.Windows.Forms.Form
	{
		public Infragistics.Win.UltraWinGrid.UltraGrid grdPersonInfo;
		private System.ComponentModel.IContainer components = null;

		public PersonInfo()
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.grdPersonInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.grdPersonInfo)).BeginInit();
			this.SuspendLayout();
			// 
			// grdPersonInfo
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			this.grdPersonInfo.DisplayLayout.Appearance = appearance1;
			this.grdPersonInfo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.grdPersonInfo.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.grdPersonInfo.DisplayLayout.GroupByBox.Hidden = true;
			this.grdPersonInfo.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.grdPersonInfo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.grdPersonInfo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdPersonInfo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grdPersonInfo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.grdPersonInfo.DisplayLayout.Override.CellPadding = 0;
			this.grdPersonInfo.DisplayLayout.Override.DefaultColWidth = 50;
			this.grdPersonInfo.DisplayLayout.Override.DefaultRowHeight = 20;
			this.grdPersonInfo.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
			this.grdPersonInfo.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
			appearance2.BackColor = System.Drawing.Color.Transparent;
			this.grdPersonInfo.DisplayLayout.Override.GroupByRowAppearance = appearance2;
			this.grdPersonInfo.DisplayLayout.Override.GroupByRowDescriptionMask = "[caption] : [value]";
			appearance3.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.grdPersonInfo.DisplayLayout.Override.HeaderAppearance = appearance3;
			this.grdPersonInfo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance4.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.grdPersonInfo.DisplayLayout.Override.RowSelectorAppearance = appearance4;
			this.grdPersonInfo.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
			this.grdPersonInfo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.grdPersonInfo.DisplayLayout.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			this.grdPersonInfo.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.grdPersonInfo.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.grdPersonInfo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.grdPersonInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPersonInfo.Location = new System.Drawing.Point(0, 0);
			this.grdPersonInfo.Name = "grdPersonInfo";
			this.grdPersonInfo.Size = new System.Drawing.Size(415, 452);
			this.grdPersonInfo.TabIndex = 0;
			this.grdPersonInfo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdPersonInfo_InitializeLayout);
			// 
			// PersonInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(415, 452);
			this.Controls.Add(this.grdPersonInfo);
			this.Name = "PersonInfo";
			this.Text = "Person Information";
			((System.ComponentModel.ISupportInitialize)(this.grdPersonInfo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void grdPersonInfo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Only the first band is checked, and keys must match exactly, including case.
			ColumnsCollection cols = this.grdPersonInfo.DisplayLayout.Bands[0].Columns;

			foreach (UltraGridColumn col in cols)
			{
				if(col.Key.Equals("FirstName"))
				{
					col.Hidden = true;
				}
				if(col.Key.Equals("DOB"))
				{
					col.Hidden = true;
				}
			}
		}
	}
}
