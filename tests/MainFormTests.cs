/*
 * Clicks the main form's button, waits for a PersonInfo form to open, then checks through Invoke
 * that its grid holds one row with only LastName visible.
 */
namespace Infragistics2007Issue
{
	using System;
	using System.Linq;
	using System.Threading;
	using System.Windows.Forms;
	using Xunit;

	public class MainFormTests
	{
		[Fact]
		public void ClickMeOpensPersonInfoWithOnlyLastNameVisible()
		{
			MainForm mainForm = new MainForm();
			mainForm.Show();
			((Button)mainForm.Controls.Find("btnClickMe", false)[0]).PerformClick();

			PersonInfo personInfo = null;
			// Tries at most 200 times, 50 ms apart (about ten seconds), pumping messages so the
			// click's work can run.
			for (int i = 0; i < 200 && personInfo == null; i++)
			{
				Application.DoEvents();
				Thread.Sleep(50);
				personInfo = Application.OpenForms.OfType<PersonInfo>().FirstOrDefault();
			}
			Assert.NotNull(personInfo);

			string[] visible = null;
			object lastName = null;
			int rows = 0;
			// The grid is read and closed through Invoke, so it is touched on its owner's thread.
			personInfo.Invoke(new MethodInvoker(delegate
			{
				DataGridView grid = personInfo.grdPersonInfo;
				rows = grid.Rows.Count;
				visible = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray();
				lastName = grid.Rows[0].Cells["LastName"].Value;
				personInfo.Close();
			}));
			mainForm.Close();

			Assert.Equal(1, rows);
			Assert.Equal(new[] { "LastName" }, visible);
			Assert.Equal("Vallara", lastName);
		}
	}
}
