namespace AgainClicker
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ClickHotKeyBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox DirectHotKeyBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown SameAreaNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown NoudoNum;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckedListBox EntryList;
        private System.Windows.Forms.Button SeiriButton;
        private System.Windows.Forms.Button BrowserButton;
        private System.Windows.Forms.Button TourokuButton;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.label1 = new System.Windows.Forms.Label();
            this.ClickHotKeyBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DirectHotKeyBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SameAreaNum = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.NoudoNum = new System.Windows.Forms.NumericUpDown();
            this.SaveButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.EntryList = new System.Windows.Forms.CheckedListBox();
            this.SeiriButton = new System.Windows.Forms.Button();
            this.BrowserButton = new System.Windows.Forms.Button();
            this.TourokuButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SameAreaNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoudoNum)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "選んでクリックするキー";
            // 
            // ClickHotKeyBox
            // 
            this.ClickHotKeyBox.Location = new System.Drawing.Point(160, 12);
            this.ClickHotKeyBox.Name = "ClickHotKeyBox";
            this.ClickHotKeyBox.ReadOnly = true;
            this.ClickHotKeyBox.Size = new System.Drawing.Size(212, 19);
            this.ClickHotKeyBox.TabIndex = 1;
            this.ClickHotKeyBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClickHotKeyBox_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "直接クリックするキー";
            // 
            // DirectHotKeyBox
            // 
            this.DirectHotKeyBox.Location = new System.Drawing.Point(160, 37);
            this.DirectHotKeyBox.Name = "DirectHotKeyBox";
            this.DirectHotKeyBox.ReadOnly = true;
            this.DirectHotKeyBox.Size = new System.Drawing.Size(212, 19);
            this.DirectHotKeyBox.TabIndex = 3;
            this.DirectHotKeyBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DirectHotKeyBox_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "同じ位置とみなす距離";
            // 
            // SameAreaNum
            // 
            this.SameAreaNum.Location = new System.Drawing.Point(160, 62);
            this.SameAreaNum.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.SameAreaNum.Name = "SameAreaNum";
            this.SameAreaNum.Size = new System.Drawing.Size(60, 19);
            this.SameAreaNum.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "表示の濃さ（1～10）";
            // 
            // NoudoNum
            // 
            this.NoudoNum.Location = new System.Drawing.Point(160, 87);
            this.NoudoNum.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NoudoNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NoudoNum.Name = "NoudoNum";
            this.NoudoNum.Size = new System.Drawing.Size(60, 19);
            this.NoudoNum.TabIndex = 7;
            this.NoudoNum.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(297, 85);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 8;
            this.SaveButton.Text = "設定保存";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(300, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "登録済みのウインドウ（チェックを外したものは削除されます）";
            // 
            // EntryList
            // 
            this.EntryList.Location = new System.Drawing.Point(12, 139);
            this.EntryList.Name = "EntryList";
            this.EntryList.Size = new System.Drawing.Size(360, 158);
            this.EntryList.TabIndex = 10;
            // 
            // SeiriButton
            // 
            this.SeiriButton.Location = new System.Drawing.Point(12, 305);
            this.SeiriButton.Name = "SeiriButton";
            this.SeiriButton.Size = new System.Drawing.Size(170, 23);
            this.SeiriButton.TabIndex = 11;
            this.SeiriButton.Text = "チェックしたものだけ残す";
            this.SeiriButton.UseVisualStyleBackColor = true;
            this.SeiriButton.Click += new System.EventHandler(this.SeiriButton_Click);
            // 
            // BrowserButton
            // 
            this.BrowserButton.Location = new System.Drawing.Point(202, 305);
            this.BrowserButton.Name = "BrowserButton";
            this.BrowserButton.Size = new System.Drawing.Size(170, 23);
            this.BrowserButton.TabIndex = 12;
            this.BrowserButton.Text = "ブラウザの登録";
            this.BrowserButton.UseVisualStyleBackColor = true;
            this.BrowserButton.Click += new System.EventHandler(this.BrowserButton_Click);
            // 
            // TourokuButton
            // 
            this.TourokuButton.Location = new System.Drawing.Point(12, 336);
            this.TourokuButton.Name = "TourokuButton";
            this.TourokuButton.Size = new System.Drawing.Size(360, 23);
            this.TourokuButton.TabIndex = 13;
            this.TourokuButton.Text = "直前にクリックしたウインドウのクリック位置を登録";
            this.TourokuButton.UseVisualStyleBackColor = true;
            this.TourokuButton.Click += new System.EventHandler(this.TourokuButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 371);
            this.Controls.Add(this.TourokuButton);
            this.Controls.Add(this.BrowserButton);
            this.Controls.Add(this.SeiriButton);
            this.Controls.Add(this.EntryList);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.NoudoNum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SameAreaNum);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DirectHotKeyBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ClickHotKeyBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "もう一度クリック";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.SameAreaNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoudoNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
