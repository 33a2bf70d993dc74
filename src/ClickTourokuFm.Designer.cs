namespace AgainClicker
{
    partial class ClickTourokuFm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button TourokuButton;
        private System.Windows.Forms.Button TyuusiButton;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Subject;
        private System.Windows.Forms.Label label2;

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
            this.TourokuButton = new System.Windows.Forms.Button();
            this.TyuusiButton = new System.Windows.Forms.Button();
            this.ClearButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Subject = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // TourokuButton
            // 
            this.TourokuButton.Location = new System.Drawing.Point(431, 12);
            this.TourokuButton.Name = "TourokuButton";
            this.TourokuButton.Size = new System.Drawing.Size(75, 23);
            this.TourokuButton.TabIndex = 1;
            this.TourokuButton.Text = "登録";
            this.TourokuButton.UseVisualStyleBackColor = true;
            this.TourokuButton.Click += new System.EventHandler(this.TourokuButton_Click);
            // 
            // TyuusiButton
            // 
            this.TyuusiButton.Location = new System.Drawing.Point(512, 12);
            this.TyuusiButton.Name = "TyuusiButton";
            this.TyuusiButton.Size = new System.Drawing.Size(75, 23);
            this.TyuusiButton.TabIndex = 2;
            this.TyuusiButton.Text = "キャンセル";
            this.TyuusiButton.UseVisualStyleBackColor = true;
            this.TyuusiButton.Click += new System.EventHandler(this.TyuusiButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(267, 12);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(75, 23);
            this.ClearButton.TabIndex = 3;
            this.ClearButton.Text = "設定クリア";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "メモ。ソフト名などを書いて下さい";
            // 
            // Subject
            // 
            this.Subject.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.Subject.Location = new System.Drawing.Point(13, 20);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(248, 19);
            this.Subject.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(475, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "登録しておきたい位置をクリックして下さい。登録できるのは６カ所までです。";
            // 
            // ClickTourokuFm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 263);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Subject);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.TyuusiButton);
            this.Controls.Add(this.TourokuButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "ClickTourokuFm";
            this.ShowIcon = false;
            this.Text = "クリック位置の登録";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ClickTourokuFm_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ClickTourokuFm_MouseClick);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
