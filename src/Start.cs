/*
 * Launcher form that reads connection settings, can count down to an automatic connect, and then
 * hands control to a Controlform. Loading calls loadSettings, which fills address, haptic and
 * enableTouchDpad from config.txt and may start startTimer. connect builds the Controlform, runs
 * its run method on a separate thread, shows it and hides this form. checkTimer polls every 500 ms
 * for the controller's disconnected flag and restores this form; the shared controller and
 * controlThread fields mark whether a session exists.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Drawing;

namespace WindowsMediaCentreMobileRemote
{
    public partial class Start : Form
    {
        /// <summary>
        /// An empty address means no usable settings were read; connect reloads settings in that
        /// case and gives up if it is still empty.
        /// </summary>
        string address = "";
        /// <summary>
        /// Status line drawn by pictureBox2_Paint; it is set through showMessage so the box
        /// repaints at once.
        /// </summary>
        string message = "";
        /// <summary>
        /// Non-null while a session exists; checkTimer_Tick sets it back to null when the session
        /// ends, which lets connect build a new one.
        /// </summary>
        private Controlform controller;
        private bool haptic;
        private Thread controlThread;
        private SettingsForm settings;
        /// <summary>
        /// Seconds left before autoconnect, counted down once per startTimer tick (1000 ms
        /// interval) and reset to 20 after connecting.
        /// </summary>
        private int startCounter =20;
        /// <summary>
        /// Cleared by any connect attempt, so a later loadSettings call, such as after the settings
        /// form closes, does not restart the countdown.
        /// </summary>
        private bool enableStartTimer = true;
        private bool enableTouchDpad;

        public Start()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Swaps the background between landscape and portrait when the width passes 480; it is
        /// subscribed in Form1_Load, so the designer image stays until the first resize.
        /// </summary>
        private void MyForm_Resize(object sender, EventArgs e)
        {
            // The image being replaced is released first.
            if (pictureBox2.Image != null)
            {
                pictureBox2.Image.Dispose();
            }
            if (Width > 480)
            {
                pictureBox2.Image = getEmbeddedImage("horizback1.png");
            }
            else
            {
                pictureBox2.Image = getEmbeddedImage("vertback1.png");
            }
        }
        //********************************************************
        private Bitmap getEmbeddedImage(string filename)
        {
            // A missing resource gives a null stream, the Bitmap constructor then throws, and null
            // is returned, leaving the picture box without an image.
            try
            {
                Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
                Stream imageStream =
                    thisExe.GetManifestResourceStream(
                        "WindowsMediaCentreMobileRemote.images." +
                        filename);
                return new Bitmap(imageStream);
            }
            catch
            {
                return null;
            }
        }
        //**********************
        private void loadSettings()
        {
            DateTime d = new DateTime(2010,8,1);
            if (DateTime.Now.CompareTo(d) == 1)
            {
                MessageBox.Show("Beta test version expired on " + d.ToString() + ". Please check for an updated release.");
                Application.Exit();
            }

            // config.txt is read in fixed line order: address, then the HAPTIC, AUTOCONN and
            // GESTURE flags; each flag is true only if its line contains that name followed by
            // =True.
            StreamReader configFile = null;
            try
            {
                configFile = new StreamReader("config.txt");
            }
            catch
            {
                // create config file = settings form
                SettingsForm settings = new SettingsForm();
                // With no file, the settings form opens and address keeps its current value, so a
                // first connect returns without connecting.
                settings.Show();
                configFile = null;
                return;
            }

            try
            {
                address = configFile.ReadLine();
                if (address.Length < 1)
                {
                    // An empty first line falls back to a fixed default address, so connect still
                    // goes ahead.
                    address = "255.255.255.0";
                }
                if (configFile.ReadLine().Contains("HAPTIC=True"))
                {
                    haptic = true;
                }
                else
                {
                    haptic = false;
                }
                // Autoconnect starts only if no connect has been attempted yet; the line is still
                // consumed when the countdown is suppressed.
                if (configFile.ReadLine().Contains("AUTOCONN=True") && (enableStartTimer == true))
                {
                    startTimer.Enabled = true;
                }

                if (configFile.ReadLine().Contains("GESTURE=True"))
                {
                    enableTouchDpad = true;
                }
                else
                {
                    enableTouchDpad = false;
                }
                
                try
                {
                    configFile.Close();
                }
                catch
                {
                }
            }
            catch
            {
                // With fewer than four lines, ReadLine returns null and Contains throws; flags on
                // the missing lines keep their previous values and the file is still closed here.
                try
                {
                    configFile.Close();
                }
                catch
                {
                }
            }
        }
        private void connect()
        {
            enableStartTimer = false;
            startTimer.Enabled = false;

            // An existing controller is re-shown only when it reports connected and this form is
            // TopMost; otherwise the call does nothing until checkTimer clears the controller.
            if (controller != null)
            {
                if (controller.connected && TopMost)
                {
                    controller.Show();
                    return;
                }
            }
            else
            {
                try
                {
                    if (address == "")
                    {
                        loadSettings();
                        if (address == "")
                        {
                            return;
                        }
                    }
                    if (address.Length > 0)
                    {
                        showMessage("connecting to "+address+"...");
                        // checkTimer starts before the controller exists; if a tick finds a null
                        // controller, its catch resets the form to the disconnected state.
                        checkTimer.Enabled = true;
                        controller = new Controlform(address, haptic,enableTouchDpad);
                        controller.Closed += new EventHandler(controlClose);
                        // run executes on its own thread while the Controlform is shown from this
                        // UI thread; controlThread is kept so the session can be aborted on close
                        // or disconnect.
                        controlThread = new Thread(new ThreadStart(controller.run));
                        controlThread.Start();
                        controller.Show();
                        Hide();
                    }
                    else
                    {
                        showMessage("");
                        throw new Exception();
                    }
                }
                catch
                {
                    // Any exception while loading settings or creating the controller opens the
                    // settings form so the address can be corrected.
                    SettingsForm settings = new SettingsForm();
                    settings.Show();
                }
            }
        }
        /// <summary>
        /// Invalidate followed by Update repaints right away, so the text appears before slower
        /// work that follows, such as building the controller.
        /// </summary>
        private void showMessage(string text)
        {
            message = text;
            pictureBox2.Invalidate();
            pictureBox2.Update();
        }


        private void menuItem2_Click(object sender, EventArgs e)
        {
            if (startTimer.Enabled)
            {
                startTimer.Enabled = false;
                showMessage("");
            }
            connect();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Settings are read before the first paint, so the countdown can begin at once when
            // autoconnect is on.
            loadSettings();
            pictureBox2.Invalidate();
            pictureBox2.Update();
            Resize += new EventHandler(MyForm_Resize);
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            if (startTimer.Enabled)
            {
                startTimer.Enabled = false;
                showMessage("");
            }
            settings = new SettingsForm();
            // Reloading settings on close picks up the new address and flags for the next connect.
            settings.Closed += new EventHandler(settingsClose);
            startTimer.Enabled = false;
            settings.Show();
        }
        private void settingsClose(object sender, EventArgs e)
        {
            loadSettings();
        }
        /// <summary>
        /// Runs when the controller form closes; it aborts the worker thread but leaves controller
        /// set, so clearing it is left to checkTimer_Tick.
        /// </summary>
        private void controlClose(object sender, EventArgs e)
        {
            Show();
            controlThread.Abort();
            showMessage("disconnected from " + address);
            Show();

        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void startTimer_Tick(object sender, EventArgs e)
        {
            // The number is shown before it is decremented: starting at 20, ticks show 20 down to
            // 0, and the 21st tick connects, about 20 seconds in all.
            showMessage("autoconnecting in " + startCounter.ToString());
            if (controller == null)
            {
                if (startCounter == 0)
                {
                    startTimer.Enabled = false;
                    enableStartTimer = false;
                    connect();
                    startCounter = 20;
                }
            }
            startCounter--;

        }

        /// <summary>
        /// Every string is drawn at fixed pixel positions; the status message sits at (10, 300).
        /// </summary>
        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawString("Windows Media Center", new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 100, 25);
            e.Graphics.DrawString("Remote Control - Version 0.5 Beta", new Font("Calibri", 8, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 140, 69);
            e.Graphics.DrawString(message, new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 10, 300);
            e.Graphics.DrawString("programming by Sam Porter", new Font("Calibri", 8, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 15, 500);
            e.Graphics.DrawString("graphic design by Alex Rowan", new Font("Calibri", 8, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 15, 525);
            e.Graphics.DrawString("designed for use with:", new Font("Calibri", 8, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 15, 570);
            e.Graphics.DrawString("Windows Phone 6 Professional +", new Font("Calibri", 8, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 30, 595);
            e.Graphics.DrawString("Windows Media Center +", new Font("Calibri", 8, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 30, 620);
            e.Graphics.DrawString("VMC Controller", new Font("Calibri", 8, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 30, 645);
            e.Graphics.DrawString("April 2010", new Font("Calibri", 8, FontStyle.Regular), new SolidBrush(Color.FromArgb(213, 228, 240)), 370, 660);
        }

        private void checkTimer_Tick(object sender, EventArgs e)
        {
            // The timer ticks on the UI thread, so hiding and showing forms here happens on the
            // thread that owns them.
            try
            {
                if (controller.disconnected)
                {
                    checkTimer.Enabled = false;
                    controller.Hide();
                    controlThread.Abort();
                    controller = null;
                    Show();
                    showMessage("disconnected from " + address);
                }
            }
            catch
            {
                // Reached when controller is null or any step above throws; it applies the same
                // disconnected state without touching the thread.
                checkTimer.Enabled = false;
                controller = null;
                Show();
                showMessage("disconnected from " + address);
            }
        }

        private void pictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            // Any tap on the background cancels a running autoconnect countdown and clears its
            // message.
            if (startTimer.Enabled)
            {
                startTimer.Enabled = false;
                showMessage("");
            }
        }

    }
}
