/*
 * Lets the user edit the NeedTitleWindow string list of the given CTourokuWinSys in a one-column
 * grid. The constructor copies the list into the grid, and OK writes the grid back into that same
 * list and calls Save.
 */
using System;
using System.Windows.Forms;

namespace AgainClicker
{
	public partial class EditBrowserListForm : Form
	{
		CTourokuWinSys TourokuWinSys;

		public EditBrowserListForm(CTourokuWinSys tw)
		{
			InitializeComponent();
			TourokuWinSys = tw;
			foreach (string SS in TourokuWinSys.NeedTitleWindow)
			{
				FileNameGrid.Rows.Add(SS);
			}
		}
		private void OK_BUTTON_Click(object sender, EventArgs e)
		{
			TourokuWinSys.NeedTitleWindow.Clear();
			// Count - 1 skips the grid's trailing new-row placeholder. Cells left empty have a
			// null Value and are dropped.
			for (int I = 0; I < FileNameGrid.Rows.Count -1; I++)
			{
				object V = FileNameGrid[0, I].Value;
				if (V == null) continue;
				string SS = V.ToString();
				TourokuWinSys.NeedTitleWindow.Add(SS);
			}
			TourokuWinSys.Save();
			Close();
		}
		private void InitButton_Click(object sender, EventArgs e)
		{
			// Resetting needs Shift held plus a Yes answer. It only refills the grid, so the
			// stored list changes only if OK is pressed afterwards.
			if ((ModifierKeys & Keys.Shift) != 0)
			{
				if (MessageBox.Show("リストを初期化して良いですか？ご自分で登録した分は消されます", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					FileNameGrid.Rows.Clear();
					FileNameGrid.Rows.Add("firefox.exe");
					FileNameGrid.Rows.Add("iexplore.exe");
					FileNameGrid.Rows.Add("Sleipnir.exe");
				}
			}
		}
	}
}
