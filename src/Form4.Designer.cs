namespace ZenvaRel
{
    partial class Form4
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.originalTempo = new System.Windows.Forms.NumericUpDown();
            this.targetTempo = new System.Windows.Forms.NumericUpDown();
            this.convertBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.originalTempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetTempo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "曲のテンポ";
            // 
            // originalTempo
            // 
            this.originalTempo.DecimalPlaces = 1;
            this.originalTempo.Location = new System.Drawing.Point(130, 12);
            this.originalTempo.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.originalTempo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.originalTempo.Name = "originalTempo";
            this.originalTempo.Size = new System.Drawing.Size(80, 23);
            this.originalTempo.TabIndex = 1;
            this.originalTempo.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "目標のテンポ";
            // 
            // targetTempo
            // 
            this.targetTempo.DecimalPlaces = 1;
            this.targetTempo.Location = new System.Drawing.Point(130, 44);
            this.targetTempo.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.targetTempo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.targetTempo.Name = "targetTempo";
            this.targetTempo.Size = new System.Drawing.Size(80, 23);
            this.targetTempo.TabIndex = 3;
            this.targetTempo.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // convertBtn
            // 
            this.convertBtn.Location = new System.Drawing.Point(130, 80);
            this.convertBtn.Name = "convertBtn";
            this.convertBtn.Size = new System.Drawing.Size(80, 28);
            this.convertBtn.TabIndex = 4;
            this.convertBtn.Text = "変換";
            this.convertBtn.UseVisualStyleBackColor = true;
            this.convertBtn.Click += new System.EventHandler(this.ConvertBtn_Click);
            // 
            // Form4
            // 
            this.AcceptButton = this.convertBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(228, 122);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.originalTempo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.targetTempo);
            this.Controls.Add(this.convertBtn);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "テンポ変換";
            ((System.ComponentModel.ISupportInitialize)(this.originalTempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetTempo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown originalTempo;
        private System.Windows.Forms.NumericUpDown targetTempo;
        private System.Windows.Forms.Button convertBtn;
    }
}
