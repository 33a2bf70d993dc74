namespace AgainClicker
{
	partial class EditBrowserListForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.InitButton = new System.Windows.Forms.Button();
			this.CancelBT = new System.Windows.Forms.Button();
			this.OK_BUTTON = new System.Windows.Forms.Button();
			this.FileNameGrid = new System.Windows.Forms.DataGridView();
			this.BrowserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FileNameGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.InitButton);
			this.panel1.Controls.Add(this.CancelBT);
			this.panel1.Controls.Add(this.OK_BUTTON);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point( 0, 227 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 284, 36 );
			this.panel1.TabIndex = 0;
			// 
			// InitButton
			// 
			this.InitButton.Font = new System.Drawing.Font( "MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.InitButton.Location = new System.Drawing.Point( 187, 6 );
			this.InitButton.Name = "InitButton";
			this.InitButton.Size = new System.Drawing.Size( 85, 23 );
			this.InitButton.TabIndex = 2;
			this.InitButton.Text = "初期化(+Shift)";
			this.InitButton.UseVisualStyleBackColor = true;
			this.InitButton.Click += new System.EventHandler(this.InitButton_Click);
			// 
			// CancelBT
			// 
			this.CancelBT.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBT.Location = new System.Drawing.Point( 93, 6 );
			this.CancelBT.Name = "CancelBT";
			this.CancelBT.Size = new System.Drawing.Size( 75, 23 );
			this.CancelBT.TabIndex = 1;
			this.CancelBT.Text = "Cancel";
			this.CancelBT.UseVisualStyleBackColor = true;
			// 
			// OK_BUTTON
			// 
			this.OK_BUTTON.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OK_BUTTON.Location = new System.Drawing.Point( 12, 6 );
			this.OK_BUTTON.Name = "OK_BUTTON";
			this.OK_BUTTON.Size = new System.Drawing.Size( 75, 23 );
			this.OK_BUTTON.TabIndex = 0;
			this.OK_BUTTON.Text = "OK";
			this.OK_BUTTON.UseVisualStyleBackColor = true;
			this.OK_BUTTON.Click += new System.EventHandler(this.OK_BUTTON_Click);
			// 
			// FileNameGrid
			// 
			this.FileNameGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.FileNameGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BrowserName});
			this.FileNameGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileNameGrid.Location = new System.Drawing.Point( 0, 0 );
			this.FileNameGrid.Name = "FileNameGrid";
			this.FileNameGrid.RowTemplate.Height = 21;
			this.FileNameGrid.Size = new System.Drawing.Size( 284, 227 );
			this.FileNameGrid.TabIndex = 1;
			// 
			// BrowserName
			// 
			this.BrowserName.Frozen = true;
			this.BrowserName.HeaderText = "ブラウザの実行ファイル名を入れて下さい";
			this.BrowserName.Name = "BrowserName";
			this.BrowserName.Width = 250;
			// 
			// EditBrowserListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 284, 263 );
			this.Controls.Add(this.FileNameGrid);
			this.Controls.Add(this.panel1);
			this.Name = "EditBrowserListForm";
			this.ShowIcon = false;
			this.Text = "ブラウザの登録";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.FileNameGrid)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridView FileNameGrid;
		private System.Windows.Forms.Button CancelBT;
		private System.Windows.Forms.Button OK_BUTTON;
		private System.Windows.Forms.DataGridViewTextBoxColumn BrowserName;
		private System.Windows.Forms.Button InitButton;
	}
}
