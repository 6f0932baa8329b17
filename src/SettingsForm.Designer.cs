namespace WindowsMediaCentreMobileRemote
{
    partial class SettingsForm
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
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.addressBox = new System.Windows.Forms.TextBox();
            this.hapticCheck = new System.Windows.Forms.CheckBox();
            this.autoconnectCheck = new System.Windows.Forms.CheckBox();
            this.touchDpadCheck = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            //
            // mainMenu1
            //
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            //
            // menuItem1
            //
            this.menuItem1.Text = "Save";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            //
            // menuItem2
            //
            this.menuItem2.Text = "Cancel";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(440, 40);
            this.label1.Text = "Media Center PC IP address:";
            //
            // addressBox
            //
            this.addressBox.Location = new System.Drawing.Point(20, 70);
            this.addressBox.Name = "addressBox";
            this.addressBox.Size = new System.Drawing.Size(440, 40);
            //
            // hapticCheck
            //
            this.hapticCheck.Location = new System.Drawing.Point(20, 140);
            this.hapticCheck.Name = "hapticCheck";
            this.hapticCheck.Size = new System.Drawing.Size(440, 40);
            this.hapticCheck.Text = "Haptic feedback";
            //
            // autoconnectCheck
            //
            this.autoconnectCheck.Location = new System.Drawing.Point(20, 200);
            this.autoconnectCheck.Name = "autoconnectCheck";
            this.autoconnectCheck.Size = new System.Drawing.Size(440, 40);
            this.autoconnectCheck.Text = "Autoconnect on start";
            //
            // touchDpadCheck
            //
            this.touchDpadCheck.Location = new System.Drawing.Point(20, 260);
            this.touchDpadCheck.Name = "touchDpadCheck";
            this.touchDpadCheck.Size = new System.Drawing.Size(440, 40);
            this.touchDpadCheck.Text = "Touch d-pad";
            //
            // SettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(8, 51, 102);
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.addressBox);
            this.Controls.Add(this.hapticCheck);
            this.Controls.Add(this.autoconnectCheck);
            this.Controls.Add(this.touchDpadCheck);
            this.ForeColor = System.Drawing.Color.White;
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox addressBox;
        private System.Windows.Forms.CheckBox hapticCheck;
        private System.Windows.Forms.CheckBox autoconnectCheck;
        private System.Windows.Forms.CheckBox touchDpadCheck;
    }
}
