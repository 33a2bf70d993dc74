/*
 * Modal choice of where a registration goes. The constructor shows one of two overlapping button
 * pairs, and each button stores its kind in TourokuKind and closes the form. Callers read
 * TourokuKind after the form closes.
 */
using System;
using System.Windows.Forms;

namespace AgainClicker
{
	public partial class SelShareOrOrgForm : Form
	{
		public enum EN_TOUROKU_KIND { Cancel,NoSelect,Child,Parent,Share,Data};
		/// <summary>
		/// Stays NoSelect if the form closes without any button click.
		/// </summary>
		public EN_TOUROKU_KIND TourokuKind=EN_TOUROKU_KIND.NoSelect;

		public SelShareOrOrgForm(EN_TOUROKU_KIND so)
		{
			InitializeComponent();
			// Both pairs share nearly the same spot, so one pair is always hidden. Share or Data
			// shows the pair yielding Share/Data, and any other value shows the pair yielding
			// Parent/Child.
			if (so == EN_TOUROKU_KIND.Share || so == EN_TOUROKU_KIND.Data)
			{
				ParentButton.Visible = false;
				ChildButton.Visible = false;
				Message.Text = "これはブラウザです。共通部(メニューなど）かページ部（ホームページの内容）のどちらの登録ですか？";
			}
			else
			{
				WebPageButton.Visible = false;
				WebShereButton.Visible = false;
				Message.Text = "MDIのウインドウです。共通部(メニューなど）かデータ部（内容）のどちらの登録ですか？";
			}
		}

		private void ParentButton_Click(object sender, EventArgs e)
		{
			TourokuKind = EN_TOUROKU_KIND.Parent;
			Close();
		}

		private void ChildButton_Click(object sender, EventArgs e)
		{
			TourokuKind = EN_TOUROKU_KIND.Child;
			Close();
		}
		// 共通
		private void WebShereButton_Click(object sender, EventArgs e)
		{
			TourokuKind = EN_TOUROKU_KIND.Share;
			Close();
		}
		// ページ
		private void WebPageButton_Click(object sender, EventArgs e)
		{
			TourokuKind = EN_TOUROKU_KIND.Data;
			Close();
		}
		/// <summary>
		/// Cancel is a separate value from NoSelect, so callers can tell an explicit abort from no
		/// choice.
		/// </summary>
		private void TyuusiButton_Click(object sender, EventArgs e)
		{
			TourokuKind = EN_TOUROKU_KIND.Cancel;
			Close();
		}
	}
}
