namespace WindowsFormsApplication1 {
    partial class AboutBox1 {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.LAProductName = new System.Windows.Forms.Label();
            this.LAVersion = new System.Windows.Forms.Label();
            this.BTOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LAProductName
            // 
            this.LAProductName.AutoSize = true;
            this.LAProductName.Location = new System.Drawing.Point(20, 20);
            this.LAProductName.Name = "LAProductName";
            this.LAProductName.TabIndex = 0;
            // 
            // LAVersion
            // 
            this.LAVersion.AutoSize = true;
            this.LAVersion.Location = new System.Drawing.Point(20, 45);
            this.LAVersion.Name = "LAVersion";
            this.LAVersion.TabIndex = 1;
            // 
            // BTOK
            // 
            this.BTOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTOK.Location = new System.Drawing.Point(185, 75);
            this.BTOK.Name = "BTOK";
            this.BTOK.Size = new System.Drawing.Size(75, 23);
            this.BTOK.TabIndex = 2;
            this.BTOK.Text = "OK";
            this.BTOK.UseVisualStyleBackColor = true;
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.BTOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 110);
            this.Controls.Add(this.BTOK);
            this.Controls.Add(this.LAVersion);
            this.Controls.Add(this.LAProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LAProductName;
        private System.Windows.Forms.Label LAVersion;
        private System.Windows.Forms.Button BTOK;
    }
}
