/*
 * A fixed-size window that shows two wiring pictures under a headline and two option captions. The
 * caller passes its own bounds and the texts, the constructor puts them on the labels and centres
 * the window, and Ok closes it.
 */
using System;
using System.Windows.Forms;

namespace CONTROL_MOTOR_START
{
    public class FormCircuit : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Label label_HeadLine;
        private System.Windows.Forms.Label label_ConnectionOption_1;
        private System.Windows.Forms.Label label_ConnectionOption_2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.ComponentModel.IContainer components = null;

        public FormCircuit(int parent_top, int parent_left, int parent_height, int parent_width, string FormCircuit, string HeadLine, string ConnectionOption)
        {
            this.InitializeComponent();
            this.Text = FormCircuit;
            this.label_HeadLine.Text = HeadLine;
            // Each caption is the shared prefix plus its number, so "Connection option No. "
            // becomes "Connection option No. 1".
            this.label_ConnectionOption_1.Text = ConnectionOption + "1";
            this.label_ConnectionOption_2.Text = ConnectionOption + "2";
            
            // Manual keeps the Top and Left set below. Height is the size from
            // InitializeComponent, so a window 590 high over a parent at top 100 and 600 high gets
            // 100 + 300 - 295 = 105.
            StartPosition = FormStartPosition.Manual;
            this.Top = parent_top + (parent_height / 2) - (this.Height / 2);
            this.Left = parent_left + (parent_width / 2) - (this.Width / 2);
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button_Ok = new System.Windows.Forms.Button();
            this.label_HeadLine = new System.Windows.Forms.Label();
            this.label_ConnectionOption_1 = new System.Windows.Forms.Label();
            this.label_ConnectionOption_2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Ok
            // 
            this.button_Ok.BackColor = System.Drawing.Color.White;
            this.button_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Ok.Location = new System.Drawing.Point(333, 524);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 2;
            this.button_Ok.Text = "Ok";
            this.button_Ok.UseVisualStyleBackColor = false;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // label_HeadLine
            // 
            this.label_HeadLine.AutoSize = true;
            this.label_HeadLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_HeadLine.Location = new System.Drawing.Point(28, 12);
            this.label_HeadLine.Name = "label_HeadLine";
            this.label_HeadLine.Size = new System.Drawing.Size(684, 48);
            this.label_HeadLine.TabIndex = 5;
            this.label_HeadLine.Text = "Подключение модуля \"MOTOR START BMW V2.3\"  к адаптеру (конвертеру)\r\n\"USB-TTL\" для" +
    " работы с программой \"CONTROL MOTOR START  V2.3\"";
            this.label_HeadLine.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_ConnectionOption_1
            // 
            this.label_ConnectionOption_1.AutoSize = true;
            this.label_ConnectionOption_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_ConnectionOption_1.Location = new System.Drawing.Point(248, 84);
            this.label_ConnectionOption_1.Name = "label_ConnectionOption_1";
            this.label_ConnectionOption_1.Size = new System.Drawing.Size(245, 24);
            this.label_ConnectionOption_1.TabIndex = 6;
            this.label_ConnectionOption_1.Text = "Вариант подключения №1";
            // 
            // label_ConnectionOption_2
            // 
            this.label_ConnectionOption_2.AutoSize = true;
            this.label_ConnectionOption_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_ConnectionOption_2.Location = new System.Drawing.Point(248, 300);
            this.label_ConnectionOption_2.Name = "label_ConnectionOption_2";
            this.label_ConnectionOption_2.Size = new System.Drawing.Size(245, 24);
            this.label_ConnectionOption_2.TabIndex = 7;
            this.label_ConnectionOption_2.Text = "Вариант подключения №2";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CONTROL_MOTOR_START.Properties.Resources.USB_TTL_5V;
            this.pictureBox1.Location = new System.Drawing.Point(20, 103);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(700, 170);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::CONTROL_MOTOR_START.Properties.Resources.USB_TTL_12V;
            this.pictureBox2.Location = new System.Drawing.Point(20, 337);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(700, 170);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // FormCircuit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(740, 558);
            this.Controls.Add(this.label_ConnectionOption_2);
            this.Controls.Add(this.label_ConnectionOption_1);
            this.Controls.Add(this.label_HeadLine);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCircuit";
            this.ShowIcon = false;
            this.Text = "Схема подключения BMW MOTOR START V2.3";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




    }
}
