namespace AgainClicker
{
	partial class SelShareOrOrgForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelShareOrOrgForm));
			this.ParentButton = new System.Windows.Forms.Button();
			this.ChildButton = new System.Windows.Forms.Button();
			this.Message = new System.Windows.Forms.TextBox();
			this.WebPageButton = new System.Windows.Forms.Button();
			this.WebShereButton = new System.Windows.Forms.Button();
			this.TyuusiButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ParentButton
			// 
			this.ParentButton.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.ParentButton.Image = ((System.Drawing.Image)(resources.GetObject( "ParentButton.Image" )));
			this.ParentButton.Location = new System.Drawing.Point( 11, 98 );
			this.ParentButton.Name = "ParentButton";
			this.ParentButton.Size = new System.Drawing.Size( 318, 301 );
			this.ParentButton.TabIndex = 4;
			this.ParentButton.Text = "共通部";
			this.ParentButton.UseVisualStyleBackColor = true;
			this.ParentButton.Click += new System.EventHandler( this.ParentButton_Click );
			// 
			// ChildButton
			// 
			this.ChildButton.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.ChildButton.Image = ((System.Drawing.Image)(resources.GetObject( "ChildButton.Image" )));
			this.ChildButton.Location = new System.Drawing.Point( 381, 98 );
			this.ChildButton.Name = "ChildButton";
			this.ChildButton.Size = new System.Drawing.Size( 318, 301 );
			this.ChildButton.TabIndex = 5;
			this.ChildButton.Text = "データ部";
			this.ChildButton.UseVisualStyleBackColor = true;
			this.ChildButton.Click += new System.EventHandler( this.ChildButton_Click );
			// 
			// Message
			// 
			this.Message.Font = new System.Drawing.Font( "MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.Message.Location = new System.Drawing.Point( 11, 12 );
			this.Message.Multiline = true;
			this.Message.Name = "Message";
			this.Message.ReadOnly = true;
			this.Message.Size = new System.Drawing.Size( 688, 56 );
			this.Message.TabIndex = 3;
			this.Message.TabStop = false;
			this.Message.Text = "MDIの子Windowです。親か子、どちらを編集しますか？";
			// 
			// WebPageButton
			// 
			this.WebPageButton.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.WebPageButton.Image = ((System.Drawing.Image)(resources.GetObject( "WebPageButton.Image" )));
			this.WebPageButton.Location = new System.Drawing.Point( 381, 109 );
			this.WebPageButton.Name = "WebPageButton";
			this.WebPageButton.Size = new System.Drawing.Size( 318, 301 );
			this.WebPageButton.TabIndex = 1;
			this.WebPageButton.Text = "ページ部";
			this.WebPageButton.UseVisualStyleBackColor = true;
			this.WebPageButton.Click += new System.EventHandler( this.WebPageButton_Click );
			// 
			// WebShereButton
			// 
			this.WebShereButton.Font = new System.Drawing.Font( "MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.WebShereButton.Image = ((System.Drawing.Image)(resources.GetObject( "WebShereButton.Image" )));
			this.WebShereButton.Location = new System.Drawing.Point( 11, 109 );
			this.WebShereButton.Name = "WebShereButton";
			this.WebShereButton.Size = new System.Drawing.Size( 318, 301 );
			this.WebShereButton.TabIndex = 0;
			this.WebShereButton.Text = "共通部";
			this.WebShereButton.UseVisualStyleBackColor = true;
			this.WebShereButton.Click += new System.EventHandler( this.WebShereButton_Click );
			// 
			// TyuusiButton
			// 
			this.TyuusiButton.Location = new System.Drawing.Point( 290, 416 );
			this.TyuusiButton.Name = "TyuusiButton";
			this.TyuusiButton.Size = new System.Drawing.Size( 133, 46 );
			this.TyuusiButton.TabIndex = 2;
			this.TyuusiButton.Text = "中止";
			this.TyuusiButton.UseVisualStyleBackColor = true;
			this.TyuusiButton.Click += new System.EventHandler( this.TyuusiButton_Click );
			// 
			// SelShareOrOrgForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 726, 466 );
			this.ControlBox = false;
			this.Controls.Add( this.TyuusiButton );
			this.Controls.Add( this.WebPageButton );
			this.Controls.Add( this.WebShereButton );
			this.Controls.Add( this.Message );
			this.Controls.Add( this.ChildButton );
			this.Controls.Add( this.ParentButton );
			this.Name = "SelShareOrOrgForm";
			this.Text = "登録場所";
			this.TopMost = true;
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion
		private System.Windows.Forms.Button ParentButton;
		private System.Windows.Forms.Button ChildButton;
		private System.Windows.Forms.TextBox Message;
		private System.Windows.Forms.Button WebPageButton;
		private System.Windows.Forms.Button WebShereButton;
		private System.Windows.Forms.Button TyuusiButton;
	}
}
