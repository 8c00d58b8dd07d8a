namespace ShoeStore
{
    partial class SaleForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bsum = new System.Windows.Forms.NumericUpDown();
            this.esum = new System.Windows.Forms.NumericUpDown();
            this.sale = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bsum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sale)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Text = "Сумма от:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Text = "Сумма до:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Text = "Скидка (%):";
            // 
            // bsum
            // 
            this.bsum.DecimalPlaces = 2;
            this.bsum.Location = new System.Drawing.Point(100, 12);
            this.bsum.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.bsum.Name = "bsum";
            this.bsum.Size = new System.Drawing.Size(120, 20);
            this.bsum.TabIndex = 0;
            // 
            // esum
            // 
            this.esum.DecimalPlaces = 2;
            this.esum.Location = new System.Drawing.Point(100, 38);
            this.esum.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.esum.Name = "esum";
            this.esum.Size = new System.Drawing.Size(120, 20);
            this.esum.TabIndex = 1;
            // 
            // sale
            // 
            this.sale.DecimalPlaces = 2;
            this.sale.Location = new System.Drawing.Point(100, 64);
            this.sale.Name = "sale";
            this.sale.Size = new System.Drawing.Size(120, 20);
            this.sale.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(40, 96);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 25);
            this.button1.TabIndex = 3;
            this.button1.Text = "ОК";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(135, 96);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 25);
            this.button2.TabIndex = 4;
            this.button2.Text = "Отменить";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SaleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 131);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bsum);
            this.Controls.Add(this.esum);
            this.Controls.Add(this.sale);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SaleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Скидка";
            ((System.ComponentModel.ISupportInitialize)(this.bsum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sale)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown bsum;
        public System.Windows.Forms.NumericUpDown esum;
        public System.Windows.Forms.NumericUpDown sale;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
