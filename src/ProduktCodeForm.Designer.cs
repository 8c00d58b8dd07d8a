namespace ShoeStore {
    partial class ProduktCodeForm {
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
            this.BoxCode = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.BoxName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BoxKod = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.BoxArticul = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BoxPol = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.BoxSizon = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BoxYear = new System.Windows.Forms.NumericUpDown();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonFoto = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.BoxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            // BoxCode
            // 
            this.BoxCode.Location = new System.Drawing.Point(110, 12);
            this.BoxCode.Name = "BoxCode";
            this.BoxCode.Size = new System.Drawing.Size(120, 20);
            this.BoxCode.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.BoxCode.ValueChanged += new System.EventHandler(this.BoxCode_ValueChanged);
            this.BoxCode.TabIndex = 1;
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
            // BoxKod
            // 
            this.BoxKod.Location = new System.Drawing.Point(110, 64);
            this.BoxKod.Name = "BoxKod";
            this.BoxKod.Size = new System.Drawing.Size(120, 20);
            this.BoxKod.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.BoxKod.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.Text = "Живой код:";
            this.label4.TabIndex = 6;
            // 
            // BoxArticul
            // 
            this.BoxArticul.Location = new System.Drawing.Point(110, 90);
            this.BoxArticul.Name = "BoxArticul";
            this.BoxArticul.Size = new System.Drawing.Size(260, 20);
            this.BoxArticul.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.Text = "Пол:";
            this.label5.TabIndex = 8;
            // 
            // BoxPol
            // 
            this.BoxPol.Location = new System.Drawing.Point(110, 116);
            this.BoxPol.Name = "BoxPol";
            this.BoxPol.Size = new System.Drawing.Size(120, 20);
            this.BoxPol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoxPol.Items.AddRange(new object[] { "Мужской", "Женский" });
            this.BoxPol.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.Text = "Сезон:";
            this.label6.TabIndex = 10;
            // 
            // BoxSizon
            // 
            this.BoxSizon.Location = new System.Drawing.Point(110, 142);
            this.BoxSizon.Name = "BoxSizon";
            this.BoxSizon.Size = new System.Drawing.Size(120, 20);
            this.BoxSizon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BoxSizon.Items.AddRange(new object[] { "Зима", "Весна", "Лето", "Осень" });
            this.BoxSizon.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.Text = "Год:";
            this.label7.TabIndex = 12;
            // 
            // BoxYear
            // 
            this.BoxYear.Location = new System.Drawing.Point(110, 168);
            this.BoxYear.Name = "BoxYear";
            this.BoxYear.Size = new System.Drawing.Size(120, 20);
            this.BoxYear.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.BoxYear.TabIndex = 13;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(380, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 160);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            // 
            // buttonFoto
            // 
            this.buttonFoto.Location = new System.Drawing.Point(380, 178);
            this.buttonFoto.Name = "buttonFoto";
            this.buttonFoto.Size = new System.Drawing.Size(75, 25);
            this.buttonFoto.Text = "Фото...";
            this.buttonFoto.UseVisualStyleBackColor = true;
            this.buttonFoto.Click += new System.EventHandler(this.buttonFoto_Click);
            this.buttonFoto.TabIndex = 15;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(384, 212);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.Text = "ОК";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.TabIndex = 16;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(465, 212);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.Text = "Отменить";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.TabIndex = 17;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Изображения|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Все файлы|*.*";
            // 
            // ProduktCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 243);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BoxCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BoxName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BoxKod);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BoxArticul);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.BoxPol);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.BoxSizon);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.BoxYear);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonFoto);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProduktCodeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Товар с кодом";
            ((System.ComponentModel.ISupportInitialize)(this.BoxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BoxYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown BoxCode;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox BoxName;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown BoxKod;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox BoxArticul;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox BoxPol;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox BoxSizon;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.NumericUpDown BoxYear;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonFoto;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
