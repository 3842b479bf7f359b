/*
 * Shows two texts from the caller above an Ok button that closes the window. Both labels have no
 * designer text, so until the constructor fills them they are empty.
 */
using System;
using System.Windows.Forms;

namespace CONTROL_MOTOR_START
{
    /// <summary>
    /// The About window. It is built like FormCircuit: it receives the main form's bounds and
    /// centres itself over them, and it receives its two texts in the current language.
    /// </summary>
    public class FormInfoProgram : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.Label label_Copyright;
        private System.ComponentModel.IContainer components = null;

        public FormInfoProgram(int parent_top, int parent_left, int parent_height, int parent_width, string Info, string Copyright)
        {
            this.InitializeComponent();
            this.label_Info.Text = Info;
            this.label_Copyright.Text = Copyright;

            // Manual must be set, or Windows Forms places the window itself and ignores Top and
            // Left. Halves use integer division, so a window 430 wide over a parent at left 50 and
            // 1000 wide gets 50 + 500 - 215 = 335.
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
            this.label_Info = new System.Windows.Forms.Label();
            this.label_Copyright = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_Ok
            // 
            this.button_Ok.BackColor = System.Drawing.Color.White;
            this.button_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Ok.Location = new System.Drawing.Point(172, 150);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 0;
            this.button_Ok.Text = "Ok";
            this.button_Ok.UseVisualStyleBackColor = false;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // label_Info
            // 
            this.label_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Info.Location = new System.Drawing.Point(12, 16);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(396, 84);
            this.label_Info.TabIndex = 1;
            this.label_Info.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_Copyright
            // 
            this.label_Copyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_Copyright.Location = new System.Drawing.Point(12, 112);
            this.label_Copyright.Name = "label_Copyright";
            this.label_Copyright.Size = new System.Drawing.Size(396, 24);
            this.label_Copyright.TabIndex = 2;
            this.label_Copyright.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FormInfoProgram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 186);
            this.Controls.Add(this.label_Copyright);
            this.Controls.Add(this.label_Info);
            this.Controls.Add(this.button_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInfoProgram";
            this.ShowIcon = false;
            this.Text = "CONTROL MOTOR START";
            this.ResumeLayout(false);

        }
    }
}
