namespace ZenvaRel
{
    partial class Form3
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.trialInfo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.feeInfo = new System.Windows.Forms.Label();
            this.homePageLink = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trialInfo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "おためし版で使用できない機能";
            // 
            // trialInfo
            // 
            this.trialInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trialInfo.Name = "trialInfo";
            this.trialInfo.TabIndex = 0;
            this.trialInfo.Text = "・演奏時間は40秒以内に制限されます。\r\n　（「すべて」での再生、41秒以上のカスタム演奏時間）\r\n・競技会システムとのリンクは、専用のライセンスが必要です。";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.feeInfo);
            this.groupBox2.Location = new System.Drawing.Point(12, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 100);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "利用料金";
            // 
            // feeInfo
            // 
            this.feeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.feeInfo.Name = "feeInfo";
            this.feeInfo.TabIndex = 0;
            this.feeInfo.Text = "ライセンスの購入および更新は自己申告です。\r\n利用料金とお申込みは、下記のホームページをご覧ください。";
            // 
            // homePageLink
            // 
            this.homePageLink.AutoSize = true;
            this.homePageLink.Location = new System.Drawing.Point(12, 242);
            this.homePageLink.Name = "homePageLink";
            this.homePageLink.Size = new System.Drawing.Size(200, 16);
            this.homePageLink.TabIndex = 2;
            this.homePageLink.TabStop = true;
            this.homePageLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HomePageLink_LinkClicked);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 272);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.homePageLink);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.Text = "ZenvaRel - おためし版と利用料金";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label trialInfo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label feeInfo;
        private System.Windows.Forms.LinkLabel homePageLink;
    }
}
