namespace ShoeStore {
    partial class PriceForm {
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
            this.BoxArt = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.BoxName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BoxCode = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.BoxCost = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.BoxSale = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.BoxMinSale = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.BoxMaxSale = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.BoxArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxMinSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxMaxSale)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.Text = "Артикул:";
            this.label1.TabIndex = 0;
            // 
            // BoxArt
            // 
            this.BoxArt.Location = new System.Drawing.Point(110, 12);
            this.BoxArt.Name = "BoxArt";
            this.BoxArt.Size = new System.Drawing.Size(120, 20);
            this.BoxArt.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.BoxArt.ValueChanged += new System.EventHandler(this.BoxArt_ValueChanged);
            this.BoxArt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.Text = "Наименование:";
            this.label2.TabIndex = 2;
            // 
            // BoxName
            // 
            this.BoxName.Location = new System.Drawing.Point(110, 38);
            this.BoxName.Name = "BoxName";
            this.BoxName.Size = new System.Drawing.Size(260, 20);
            this.BoxName.ReadOnly = true;
            this.BoxName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.Text = "Код:";
            this.label3.TabIndex = 4;
            // 
            // BoxCode
            // 
            this.BoxCode.Location = new System.Drawing.Point(110, 64);
            this.BoxCode.Name = "BoxCode";
            this.BoxCode.Size = new System.Drawing.Size(120, 20);
            this.BoxCode.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.BoxCode.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.Text = "Цена:";
            this.label4.TabIndex = 6;
            // 
            // BoxCost
            // 
            this.BoxCost.Location = new System.Drawing.Point(110, 90);
            this.BoxCost.Name = "BoxCost";
            this.BoxCost.Size = new System.Drawing.Size(120, 20);
            this.BoxCost.DecimalPlaces = 2;
            this.BoxCost.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.BoxCost.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.Text = "Скидка %:";
            this.label5.TabIndex = 8;
            // 
            // BoxSale
            // 
            this.BoxSale.Location = new System.Drawing.Point(110, 116);
            this.BoxSale.Name = "BoxSale";
            this.BoxSale.Size = new System.Drawing.Size(120, 20);
            this.BoxSale.DecimalPlaces = 2;
            this.BoxSale.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.Text = "Мин. скидка %:";
            this.label6.TabIndex = 10;
            // 
            // BoxMinSale
            // 
            this.BoxMinSale.Location = new System.Drawing.Point(110, 142);
            this.BoxMinSale.Name = "BoxMinSale";
            this.BoxMinSale.Size = new System.Drawing.Size(120, 20);
            this.BoxMinSale.DecimalPlaces = 2;
            this.BoxMinSale.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.Text = "Макс. скидка %:";
            this.label7.TabIndex = 12;
            // 
            // BoxMaxSale
            // 
            this.BoxMaxSale.Location = new System.Drawing.Point(110, 168);
            this.BoxMaxSale.Name = "BoxMaxSale";
            this.BoxMaxSale.Size = new System.Drawing.Size(120, 20);
            this.BoxMaxSale.DecimalPlaces = 2;
            this.BoxMaxSale.TabIndex = 13;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(214, 194);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.Text = "ОК";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.TabIndex = 14;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(295, 194);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.Text = "Отменить";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.TabIndex = 15;
            // 
            // PriceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 225);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BoxArt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BoxName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BoxCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BoxCost);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.BoxSale);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.BoxMinSale);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.BoxMaxSale);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PriceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Цена";
            ((System.ComponentModel.ISupportInitialize)(this.BoxArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxMinSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxMaxSale)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown BoxArt;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox BoxName;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown BoxCode;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown BoxCost;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.NumericUpDown BoxSale;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.NumericUpDown BoxMinSale;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.NumericUpDown BoxMaxSale;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
