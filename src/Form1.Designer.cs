using System.Drawing;
using System.Windows.Forms;

namespace VGA_Interface
{
    public partial class Form1
    {
        // Required by the Windows Form Designer. It can be modified using the Windows Form
        // Designer. Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TextBox1 = new TextBox();
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            Label5 = new Label();
            Label6 = new Label();
            Label7 = new Label();
            Label8 = new Label();
            Label11 = new Label();
            Label12 = new Label();
            Label13 = new Label();
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            Button4 = new Button();
            Button5 = new Button();
            Button8 = new Button();
            Button9 = new Button();
            Button0 = new Button();
            Timer1 = new Timer(components);
            Timer2 = new Timer(components);
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(12, 72);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(100, 20);
            TextBox1.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.BackColor = Color.Black;
            Label1.Location = new Point(12, 12);
            Label1.Name = "Label1";
            Label1.Size = new Size(48, 48);
            Label1.TabIndex = 1;
            // 
            // Label2
            // 
            Label2.BackColor = Color.Black;
            Label2.Location = new Point(70, 12);
            Label2.Name = "Label2";
            Label2.Size = new Size(48, 48);
            Label2.TabIndex = 2;
            // 
            // Label3
            // 
            Label3.BackColor = Color.Black;
            Label3.Location = new Point(128, 12);
            Label3.Name = "Label3";
            Label3.Size = new Size(48, 48);
            Label3.TabIndex = 3;
            // 
            // Label4
            // 
            Label4.BackColor = Color.Black;
            Label4.Location = new Point(186, 12);
            Label4.Name = "Label4";
            Label4.Size = new Size(48, 48);
            Label4.TabIndex = 4;
            // 
            // Label5
            // 
            Label5.BackColor = Color.Black;
            Label5.Location = new Point(244, 12);
            Label5.Name = "Label5";
            Label5.Size = new Size(48, 48);
            Label5.TabIndex = 5;
            // 
            // Label6
            // 
            Label6.BackColor = Color.Black;
            Label6.Location = new Point(302, 12);
            Label6.Name = "Label6";
            Label6.Size = new Size(48, 48);
            Label6.TabIndex = 6;
            // 
            // Label7
            // 
            Label7.BackColor = Color.Black;
            Label7.Location = new Point(360, 12);
            Label7.Name = "Label7";
            Label7.Size = new Size(48, 48);
            Label7.TabIndex = 7;
            // 
            // Label8
            // 
            Label8.BackColor = Color.Black;
            Label8.Location = new Point(418, 12);
            Label8.Name = "Label8";
            Label8.Size = new Size(48, 48);
            Label8.TabIndex = 8;
            // 
            // Label11
            // 
            Label11.Location = new Point(376, 75);
            Label11.Name = "Label11";
            Label11.Size = new Size(90, 20);
            Label11.TabIndex = 9;
            // 
            // Label12
            // 
            Label12.Location = new Point(124, 75);
            Label12.Name = "Label12";
            Label12.Size = new Size(40, 20);
            Label12.TabIndex = 10;
            // 
            // Label13
            // 
            Label13.Location = new Point(170, 75);
            Label13.Name = "Label13";
            Label13.Size = new Size(150, 20);
            Label13.TabIndex = 11;
            // 
            // Button1
            // 
            Button1.Location = new Point(12, 108);
            Button1.Name = "Button1";
            Button1.Size = new Size(84, 30);
            Button1.TabIndex = 12;
            Button1.Text = "Lounge ON";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(104, 108);
            Button2.Name = "Button2";
            Button2.Size = new Size(84, 30);
            Button2.TabIndex = 13;
            Button2.Text = "Lounge OFF";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.Location = new Point(196, 108);
            Button3.Name = "Button3";
            Button3.Size = new Size(84, 30);
            Button3.TabIndex = 14;
            Button3.Text = "Volume UP";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            Button4.Location = new Point(288, 108);
            Button4.Name = "Button4";
            Button4.Size = new Size(84, 30);
            Button4.TabIndex = 15;
            Button4.Text = "Serial 1";
            Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            Button5.Location = new Point(380, 108);
            Button5.Name = "Button5";
            Button5.Size = new Size(84, 30);
            Button5.TabIndex = 16;
            Button5.Text = "Serial 2";
            Button5.UseVisualStyleBackColor = true;
            // 
            // Button8
            // 
            Button8.BackColor = Color.Black;
            Button8.ForeColor = Color.Yellow;
            Button8.Location = new Point(12, 150);
            Button8.Name = "Button8";
            Button8.Size = new Size(110, 30);
            Button8.TabIndex = 17;
            Button8.Text = "11111111";
            // 
            // Button9
            // 
            Button9.BackColor = Color.Black;
            Button9.ForeColor = Color.DarkGray;
            Button9.Location = new Point(130, 150);
            Button9.Name = "Button9";
            Button9.Size = new Size(110, 30);
            Button9.TabIndex = 18;
            Button9.Text = "11111101";
            // 
            // Button0
            // 
            Button0.Location = new Point(380, 150);
            Button0.Name = "Button0";
            Button0.Size = new Size(84, 30);
            Button0.TabIndex = 19;
            Button0.Text = "Exit";
            Button0.UseVisualStyleBackColor = true;
            // 
            // Timer2
            // 
            Timer2.Enabled = true;
            Timer2.Interval = 1000;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(480, 192);
            Controls.Add(TextBox1);
            Controls.Add(Label1);
            Controls.Add(Label2);
            Controls.Add(Label3);
            Controls.Add(Label4);
            Controls.Add(Label5);
            Controls.Add(Label6);
            Controls.Add(Label7);
            Controls.Add(Label8);
            Controls.Add(Label11);
            Controls.Add(Label12);
            Controls.Add(Label13);
            Controls.Add(Button1);
            Controls.Add(Button2);
            Controls.Add(Button3);
            Controls.Add(Button4);
            Controls.Add(Button5);
            Controls.Add(Button8);
            Controls.Add(Button9);
            Controls.Add(Button0);
            Name = "Form1";
            Text = "VGA Interface";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
