// Stand-in for the commercial grid that the forms use, which no registry serves: a DataGridView
// with only the members that src/ calls. The look settings are stored and not drawn.
namespace Infragistics.Win.UltraWinGrid
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

	public class InitializeLayoutEventArgs : EventArgs
	{
	}

	public class UltraGrid : DataGridView
	{
		public UltraGrid()
		{
			this.AllowUserToAddRows = false;
			this.DisplayLayout = new DisplayLayout(this);
		}

		public DisplayLayout DisplayLayout { get; private set; }

		public event InitializeLayoutEventHandler InitializeLayout;

		// Raised once the bound columns exist.
		protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
		{
			base.OnDataBindingComplete(e);
			if (this.InitializeLayout != null)
			{
				this.InitializeLayout(this, new InitializeLayoutEventArgs());
			}
			// Mono does not repaint columns hidden while it binds.
			this.Invalidate();
		}
	}

	public class DisplayLayout
	{
		private UltraGrid grid;

		public DisplayLayout(UltraGrid grid)
		{
			this.grid = grid;
			this.GroupByBox = new GroupByBox();
			this.Override = new Override();
		}

		public Infragistics.Win.Appearance Appearance { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public DefaultableBoolean ColumnChooserEnabled { get; set; }
		public GroupByBox GroupByBox { get; private set; }
		public Override Override { get; private set; }
		public Color RowConnectorColor { get; set; }
		public RowConnectorStyle RowConnectorStyle { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }

		// A flat table gives one band.
		public Band[] Bands
		{
			get
			{
				// Each read builds a new one-band array over the grid's current columns, so
				// nothing kept on a Band outlives the call, unlike the library, whose bands
				// collection keeps its band objects.
				return new Band[] { new Band(new ColumnsCollection(this.grid.Columns)) };
			}
		}
	}

	public class GroupByBox
	{
		public bool Hidden { get; set; }
	}

	public class Override
	{
		public AllowColSizing AllowColSizing { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public int CellPadding { get; set; }
		public int DefaultColWidth { get; set; }
		public int DefaultRowHeight { get; set; }
		public FilterOperatorDefaultValue FilterOperatorDefaultValue { get; set; }
		public FilterOperatorLocation FilterOperatorLocation { get; set; }
		public Infragistics.Win.Appearance GroupByRowAppearance { get; set; }
		public string GroupByRowDescriptionMask { get; set; }
		public Infragistics.Win.Appearance HeaderAppearance { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public Infragistics.Win.Appearance RowSelectorAppearance { get; set; }
		public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
		public DefaultableBoolean RowSelectors { get; set; }
		public HeaderStyle RowSelectorStyle { get; set; }
	}

	public class Band
	{
		public Band(ColumnsCollection columns)
		{
			this.Columns = columns;
		}

		public ColumnsCollection Columns { get; private set; }
	}

	public class ColumnsCollection
	{
		private DataGridViewColumnCollection columns;

		public ColumnsCollection(DataGridViewColumnCollection columns)
		{
			this.columns = columns;
		}

		public IEnumerator<UltraGridColumn> GetEnumerator()
		{
			foreach (DataGridViewColumn column in this.columns)
			{
				yield return new UltraGridColumn(column);
			}
		}
	}

	public class UltraGridColumn
	{
		private DataGridViewColumn column;

		public UltraGridColumn(DataGridViewColumn column)
		{
			this.column = column;
		}

		public string Key
		{
			get { return this.column.Name; }
		}

		public bool Hidden
		{
			// Hidden can only be set here, and it just flips the column's Visible flag; the
			// library's column also lets Hidden be read.
			set { this.column.Visible = !value; }
		}
	}

	public enum AllowColSizing
	{
		Free
	}

	public enum CellClickAction
	{
		CellSelect
	}

	public enum FilterOperatorDefaultValue
	{
		Contains
	}

	public enum FilterOperatorLocation
	{
		Hidden
	}

	public enum RowSelectorHeaderStyle
	{
		SeparateElement
	}

	public enum RowConnectorStyle
	{
		Solid
	}

	public enum ViewStyleBand
	{
		OutlookGroupBy
	}
}
