namespace WindowsMediaCentreMobileRemote
{
    partial class Controlform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuHome;
        private System.Windows.Forms.MenuItem menuLiveTV;
        private System.Windows.Forms.MenuItem menuMovies;
        private System.Windows.Forms.MenuItem menuVideos;
        private System.Windows.Forms.MenuItem menuRadio;
        private System.Windows.Forms.MenuItem menuMusic;
        private System.Windows.Forms.MenuItem menuPictures;
        private System.Windows.Forms.MenuItem menuDisconnect;
        private System.Windows.Forms.Timer guiTimer;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.MenuItem menuItem13;
        private System.Windows.Forms.MenuItem menuItem14;
        private System.Windows.Forms.Panel playPanel;
        private System.Windows.Forms.PictureBox buttonModeButton;
        private System.Windows.Forms.PictureBox volButton;
        private System.Windows.Forms.PictureBox playpauseC;
        private System.Windows.Forms.PictureBox prevC;
        private System.Windows.Forms.PictureBox nextC;
        private System.Windows.Forms.PictureBox progback;
        private System.Windows.Forms.PictureBox progressBar;
        private System.Windows.Forms.PictureBox progPos;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Timer mouseTimer;
        private System.Windows.Forms.MenuItem menuItem15;
        private System.Windows.Forms.MenuItem menuItem16;
        private System.Windows.Forms.Timer volTimer;
        private System.Windows.Forms.Label trackdurationlabel;
        private System.Windows.Forms.Label tracknumberlabel;
        private System.Windows.Forms.Timer checkTimer;
        private System.Windows.Forms.MenuItem menuItem17;
        private System.Windows.Forms.MenuItem menuItem30;
        private System.Windows.Forms.MenuItem menuItem18;
        private System.Windows.Forms.MenuItem menuItem19;
        private System.Windows.Forms.MenuItem menuItem20;
        private System.Windows.Forms.MenuItem menuItem21;
        private System.Windows.Forms.MenuItem menuItem22;
        private System.Windows.Forms.PictureBox controlBackground;
        private System.Windows.Forms.PictureBox homeButton;
        private System.Windows.Forms.PictureBox dpadUp;
        private System.Windows.Forms.PictureBox dpadDown;
        private System.Windows.Forms.PictureBox dpadRight;
        private System.Windows.Forms.PictureBox dpadEnter;
        private System.Windows.Forms.PictureBox dpadLeft;
        private System.Windows.Forms.PictureBox dpadBack;
        private System.Windows.Forms.MenuItem menuItem23;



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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Controlform));
            this.homeButton = new System.Windows.Forms.PictureBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuHome = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItem30 = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItem19 = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.menuItem22 = new System.Windows.Forms.MenuItem();
            this.menuLiveTV = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuMovies = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuVideos = new System.Windows.Forms.MenuItem();
            this.menuPictures = new System.Windows.Forms.MenuItem();
            this.menuMusic = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuRadio = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.menuDisconnect = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.guiTimer = new System.Windows.Forms.Timer();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.progPos = new System.Windows.Forms.PictureBox();
            this.progressBar = new System.Windows.Forms.PictureBox();
            this.progback = new System.Windows.Forms.PictureBox();
            this.playPanel = new System.Windows.Forms.Panel();
            this.playpauseC = new System.Windows.Forms.PictureBox();
            this.trackdurationlabel = new System.Windows.Forms.Label();
            this.tracknumberlabel = new System.Windows.Forms.Label();
            this.prevC = new System.Windows.Forms.PictureBox();
            this.nextC = new System.Windows.Forms.PictureBox();
            this.volButton = new System.Windows.Forms.PictureBox();
            this.buttonModeButton = new System.Windows.Forms.PictureBox();
            this.mouseTimer = new System.Windows.Forms.Timer();
            this.volTimer = new System.Windows.Forms.Timer();
            this.checkTimer = new System.Windows.Forms.Timer();
            this.controlBackground = new System.Windows.Forms.PictureBox();
            this.dpadUp = new System.Windows.Forms.PictureBox();
            this.dpadDown = new System.Windows.Forms.PictureBox();
            this.dpadRight = new System.Windows.Forms.PictureBox();
            this.dpadEnter = new System.Windows.Forms.PictureBox();
            this.dpadLeft = new System.Windows.Forms.PictureBox();
            this.dpadBack = new System.Windows.Forms.PictureBox();
            this.playPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // homeButton
            // 
            this.homeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(41)))), ((int)(((byte)(91)))));
            this.homeButton.Image = ((System.Drawing.Image)(resources.GetObject("homeButton.Image")));
            this.homeButton.Location = new System.Drawing.Point(0, 0);
            this.homeButton.Name = "homeButton";
            this.homeButton.Size = new System.Drawing.Size(140, 140);
            this.homeButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.homeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.homeButton_MouseDown);
            this.homeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.homeButton_MouseUp);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuHome);
            this.menuItem1.MenuItems.Add(this.menuItem17);
            this.menuItem1.MenuItems.Add(this.menuLiveTV);
            this.menuItem1.MenuItems.Add(this.menuMovies);
            this.menuItem1.MenuItems.Add(this.menuVideos);
            this.menuItem1.MenuItems.Add(this.menuPictures);
            this.menuItem1.MenuItems.Add(this.menuMusic);
            this.menuItem1.MenuItems.Add(this.menuRadio);
            this.menuItem1.MenuItems.Add(this.menuItem23);
            this.menuItem1.MenuItems.Add(this.menuDisconnect);
            this.menuItem1.Text = "Menu";
            // 
            // menuHome
            // 
            this.menuHome.Text = "Home";
            this.menuHome.Click += new System.EventHandler(this.menuHome_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.MenuItems.Add(this.menuItem30);
            this.menuItem17.MenuItems.Add(this.menuItem18);
            this.menuItem17.MenuItems.Add(this.menuItem19);
            this.menuItem17.MenuItems.Add(this.menuItem20);
            this.menuItem17.MenuItems.Add(this.menuItem21);
            this.menuItem17.MenuItems.Add(this.menuItem22);
            this.menuItem17.Text = "Volume";
            // 
            // menuItem30
            // 
            this.menuItem30.Text = "Mute";
            this.menuItem30.Click += new System.EventHandler(this.menuItem30_Click);
            // 
            // menuItem18
            // 
            this.menuItem18.Text = "10";
            this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
            // 
            // menuItem19
            // 
            this.menuItem19.Text = "20";
            this.menuItem19.Click += new System.EventHandler(this.menuItem19_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Text = "30";
            this.menuItem20.Click += new System.EventHandler(this.menuItem20_Click);
            // 
            // menuItem21
            // 
            this.menuItem21.Text = "40";
            this.menuItem21.Click += new System.EventHandler(this.menuItem21_Click);
            // 
            // menuItem22
            // 
            this.menuItem22.Text = "50";
            this.menuItem22.Click += new System.EventHandler(this.menuItem22_Click);
            // 
            // menuLiveTV
            // 
            this.menuLiveTV.MenuItems.Add(this.menuItem3);
            this.menuLiveTV.MenuItems.Add(this.menuItem4);
            this.menuLiveTV.MenuItems.Add(this.menuItem5);
            this.menuLiveTV.MenuItems.Add(this.menuItem6);
            this.menuLiveTV.MenuItems.Add(this.menuItem13);
            this.menuLiveTV.Text = "Live TV";
            this.menuLiveTV.Click += new System.EventHandler(this.menuLiveTV_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Watch";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Record";
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Guide";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Text = "Recorded TV";
            // 
            // menuItem13
            // 
            this.menuItem13.Text = "Schedule";
            // 
            // menuMovies
            // 
            this.menuMovies.MenuItems.Add(this.menuItem7);
            this.menuMovies.MenuItems.Add(this.menuItem8);
            this.menuMovies.MenuItems.Add(this.menuItem9);
            this.menuMovies.Text = "Movies";
            this.menuMovies.Click += new System.EventHandler(this.menuMovies_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Text = "Movie Library";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Text = "Eject";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Text = "Close";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuVideos
            // 
            this.menuVideos.Text = "Videos";
            this.menuVideos.Click += new System.EventHandler(this.menuVideos_Click);
            // 
            // menuPictures
            // 
            this.menuPictures.Text = "Pictures";
            this.menuPictures.Click += new System.EventHandler(this.menuPictures_Click);
            // 
            // menuMusic
            // 
            this.menuMusic.MenuItems.Add(this.menuItem14);
            this.menuMusic.MenuItems.Add(this.menuItem10);
            this.menuMusic.MenuItems.Add(this.menuItem11);
            this.menuMusic.MenuItems.Add(this.menuItem12);
            this.menuMusic.Text = "Music";
            this.menuMusic.Click += new System.EventHandler(this.menuMusic_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Text = "All Music";
            this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Text = "Albums";
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Text = "Artists";
            this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Text = "Songs";
            this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
            // 
            // menuRadio
            // 
            this.menuRadio.Text = "Radio";
            this.menuRadio.Click += new System.EventHandler(this.menuRadio_Click);
            // 
            // menuItem23
            // 
            this.menuItem23.Text = "Touch D-Pad";
            this.menuItem23.Click += new System.EventHandler(this.menuItem23_Click);
            // 
            // menuDisconnect
            // 
            this.menuDisconnect.MenuItems.Add(this.menuItem15);
            this.menuDisconnect.MenuItems.Add(this.menuItem16);
            this.menuDisconnect.Text = "Disconnect";
            this.menuDisconnect.Click += new System.EventHandler(this.menuDisconnect_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Text = "Disconnect";
            this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Text = "Exit";
            this.menuItem16.Click += new System.EventHandler(this.menuItem16_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Back";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // guiTimer
            // 
            this.guiTimer.Tick += new System.EventHandler(this.guiTimer_Tick);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(70)))), ((int)(((byte)(126)))));
            this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            this.pictureBox17.Location = new System.Drawing.Point(0, 534);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(112, 34);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox17_MouseDown);
            this.pictureBox17.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox17_Paint);
            this.pictureBox17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox17_MouseUp);
            // 
            // progPos
            // 
            this.progPos.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.progPos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(70)))), ((int)(((byte)(126)))));
            this.progPos.Image = ((System.Drawing.Image)(resources.GetObject("progPos.Image")));
            this.progPos.Location = new System.Drawing.Point(-10, 574);
            this.progPos.Name = "progPos";
            this.progPos.Size = new System.Drawing.Size(15, 25);
            this.progPos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.progPos_MouseDown);
            this.progPos.MouseUp += new System.Windows.Forms.MouseEventHandler(this.progPos_MouseUp);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.progressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(70)))), ((int)(((byte)(126)))));
            this.progressBar.Image = ((System.Drawing.Image)(resources.GetObject("progressBar.Image")));
            this.progressBar.Location = new System.Drawing.Point(-5, 574);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(5, 20);
            this.progressBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.progressBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.progressBar_MouseDown);
            this.progressBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.progressBar_MouseUp);
            // 
            // progback
            // 
            this.progback.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progback.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(70)))), ((int)(((byte)(126)))));
            this.progback.Image = ((System.Drawing.Image)(resources.GetObject("progback.Image")));
            this.progback.Location = new System.Drawing.Point(0, 574);
            this.progback.Name = "progback";
            this.progback.Size = new System.Drawing.Size(480, 20);
            this.progback.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.progback.MouseDown += new System.Windows.Forms.MouseEventHandler(this.progback_MouseDown);
            this.progback.MouseUp += new System.Windows.Forms.MouseEventHandler(this.progback_MouseUp);
            // 
            // playPanel
            // 
            this.playPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.playPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.playPanel.Controls.Add(this.playpauseC);
            this.playPanel.Controls.Add(this.trackdurationlabel);
            this.playPanel.Controls.Add(this.tracknumberlabel);
            this.playPanel.Controls.Add(this.prevC);
            this.playPanel.Controls.Add(this.nextC);
            this.playPanel.Location = new System.Drawing.Point(0, 596);
            this.playPanel.Name = "playPanel";
            this.playPanel.Size = new System.Drawing.Size(480, 100);
            // 
            // playpauseC
            // 
            this.playpauseC.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.playpauseC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.playpauseC.Image = ((System.Drawing.Image)(resources.GetObject("playpauseC.Image")));
            this.playpauseC.Location = new System.Drawing.Point(196, 5);
            this.playpauseC.Name = "playpauseC";
            this.playpauseC.Size = new System.Drawing.Size(90, 90);
            this.playpauseC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.playpauseC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.playpauseC_MouseDown);
            this.playpauseC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.playpauseC_MouseUp);
            // 
            // trackdurationlabel
            // 
            this.trackdurationlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.trackdurationlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.trackdurationlabel.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.trackdurationlabel.ForeColor = System.Drawing.Color.Black;
            this.trackdurationlabel.Location = new System.Drawing.Point(362, 38);
            this.trackdurationlabel.Name = "trackdurationlabel";
            this.trackdurationlabel.Size = new System.Drawing.Size(101, 24);
            this.trackdurationlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tracknumberlabel
            // 
            this.tracknumberlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tracknumberlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.tracknumberlabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tracknumberlabel.ForeColor = System.Drawing.Color.Black;
            this.tracknumberlabel.Location = new System.Drawing.Point(17, 40);
            this.tracknumberlabel.Name = "tracknumberlabel";
            this.tracknumberlabel.Size = new System.Drawing.Size(101, 24);
            this.tracknumberlabel.Text = "0/0";
            this.tracknumberlabel.Visible = false;
            // 
            // prevC
            // 
            this.prevC.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.prevC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.prevC.Image = ((System.Drawing.Image)(resources.GetObject("prevC.Image")));
            this.prevC.Location = new System.Drawing.Point(92, 14);
            this.prevC.Name = "prevC";
            this.prevC.Size = new System.Drawing.Size(134, 70);
            this.prevC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.prevC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.prevC_MouseDown);
            this.prevC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.prevC_MouseUp);
            // 
            // nextC
            // 
            this.nextC.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.nextC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.nextC.Image = ((System.Drawing.Image)(resources.GetObject("nextC.Image")));
            this.nextC.Location = new System.Drawing.Point(255, 14);
            this.nextC.Name = "nextC";
            this.nextC.Size = new System.Drawing.Size(134, 70);
            this.nextC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.nextC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nextC_MouseDown);
            this.nextC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nextC_MouseUp);
            // 
            // volButton
            // 
            this.volButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.volButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(41)))), ((int)(((byte)(91)))));
            this.volButton.Image = ((System.Drawing.Image)(resources.GetObject("volButton.Image")));
            this.volButton.Location = new System.Drawing.Point(169, 18);
            this.volButton.Name = "volButton";
            this.volButton.Size = new System.Drawing.Size(140, 100);
            this.volButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.volButton.Click += new System.EventHandler(this.volButton_Click);
            this.volButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.volButton_MouseDown);
            this.volButton.Paint += new System.Windows.Forms.PaintEventHandler(this.volButton_Paint);
            this.volButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.volButton_MouseUp);
            // 
            // buttonModeButton
            // 
            this.buttonModeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonModeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(41)))), ((int)(((byte)(91)))));
            this.buttonModeButton.Image = ((System.Drawing.Image)(resources.GetObject("buttonModeButton.Image")));
            this.buttonModeButton.Location = new System.Drawing.Point(325, 18);
            this.buttonModeButton.Name = "buttonModeButton";
            this.buttonModeButton.Size = new System.Drawing.Size(140, 100);
            this.buttonModeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonmodeButton_MouseDown);
            this.buttonModeButton.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonModeButton_Paint);
            this.buttonModeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonModeButton_MouseUp);
            // 
            // mouseTimer
            // 
            this.mouseTimer.Interval = 20;
            this.mouseTimer.Tick += new System.EventHandler(this.mouseTimer_Tick);
            // 
            // volTimer
            // 
            this.volTimer.Interval = 15;
            this.volTimer.Tick += new System.EventHandler(this.volTimer_Tick);
            // 
            // checkTimer
            // 
            this.checkTimer.Interval = 1000;
            this.checkTimer.Tick += new System.EventHandler(this.checkTimer_Tick);
            // 
            // controlBackground
            // 
            this.controlBackground.Image = ((System.Drawing.Image)(resources.GetObject("controlBackground.Image")));
            this.controlBackground.Location = new System.Drawing.Point(0, 0);
            this.controlBackground.Name = "controlBackground";
            this.controlBackground.Size = new System.Drawing.Size(480, 800);
            this.controlBackground.Click += new System.EventHandler(this.controlBackground_Click);
            this.controlBackground.MouseDown += new System.Windows.Forms.MouseEventHandler(this.controlBackground_MouseDown);
            this.controlBackground.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.controlBackground.MouseUp += new System.Windows.Forms.MouseEventHandler(this.controlBackground_MouseUp);
            // 
            // dpadUp
            // 
            this.dpadUp.Image = ((System.Drawing.Image)(resources.GetObject("dpadUp.Image")));
            this.dpadUp.Location = new System.Drawing.Point(169, 172);
            this.dpadUp.Name = "dpadUp";
            this.dpadUp.Size = new System.Drawing.Size(140, 100);
            this.dpadUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpadUp_MouseDown);
            this.dpadUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpadUp_MouseUp);
            // 
            // dpadDown
            // 
            this.dpadDown.Image = ((System.Drawing.Image)(resources.GetObject("dpadDown.Image")));
            this.dpadDown.Location = new System.Drawing.Point(169, 403);
            this.dpadDown.Name = "dpadDown";
            this.dpadDown.Size = new System.Drawing.Size(140, 100);
            this.dpadDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpadDown_MouseDown);
            this.dpadDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpadDown_MouseUp);
            // 
            // dpadRight
            // 
            this.dpadRight.Image = ((System.Drawing.Image)(resources.GetObject("dpadRight.Image")));
            this.dpadRight.Location = new System.Drawing.Point(325, 288);
            this.dpadRight.Name = "dpadRight";
            this.dpadRight.Size = new System.Drawing.Size(140, 100);
            this.dpadRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpadRight_MouseDown);
            this.dpadRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpadRight_MouseUp);
            // 
            // dpadEnter
            // 
            this.dpadEnter.Image = ((System.Drawing.Image)(resources.GetObject("dpadEnter.Image")));
            this.dpadEnter.Location = new System.Drawing.Point(169, 288);
            this.dpadEnter.Name = "dpadEnter";
            this.dpadEnter.Size = new System.Drawing.Size(140, 100);
            this.dpadEnter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpadEnter_MouseDown);
            this.dpadEnter.Paint += new System.Windows.Forms.PaintEventHandler(this.dpadEnter_Paint);
            this.dpadEnter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpadEnter_MouseUp);
            // 
            // dpadLeft
            // 
            this.dpadLeft.Image = ((System.Drawing.Image)(resources.GetObject("dpadLeft.Image")));
            this.dpadLeft.Location = new System.Drawing.Point(13, 288);
            this.dpadLeft.Name = "dpadLeft";
            this.dpadLeft.Size = new System.Drawing.Size(140, 100);
            this.dpadLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpadLeft_MouseDown);
            this.dpadLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpadLeft_MouseUp);
            // 
            // dpadBack
            // 
            this.dpadBack.Image = ((System.Drawing.Image)(resources.GetObject("dpadBack.Image")));
            this.dpadBack.Location = new System.Drawing.Point(325, 172);
            this.dpadBack.Name = "dpadBack";
            this.dpadBack.Size = new System.Drawing.Size(140, 100);
            this.dpadBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dpadBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpadBack_MouseDown);
            this.dpadBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpadBack_MouseUp);
            // 
            // Controlform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(97)))), ((int)(((byte)(163)))));
            this.ClientSize = new System.Drawing.Size(480, 696);
            this.Controls.Add(this.dpadBack);
            this.Controls.Add(this.dpadLeft);
            this.Controls.Add(this.dpadEnter);
            this.Controls.Add(this.dpadRight);
            this.Controls.Add(this.dpadDown);
            this.Controls.Add(this.dpadUp);
            this.Controls.Add(this.playPanel);
            this.Controls.Add(this.progPos);
            this.Controls.Add(this.homeButton);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.volButton);
            this.Controls.Add(this.progback);
            this.Controls.Add(this.buttonModeButton);
            this.Controls.Add(this.pictureBox17);
            this.Controls.Add(this.controlBackground);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "Controlform";
            this.Text = "Windows Media Center";
            this.Load += new System.EventHandler(this.Controlform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Controlform_KeyDown);
            this.playPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
