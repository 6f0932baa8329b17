/*
 * Remote-control form that connects over TCP to one host, whose address must be a literal IP
 * address, and drives it with text commands. Two sockets are opened: a status socket on port
 * 40400, read by a self-renewing asynchronous receive, and a command socket on port 40500, which
 * send writes CRLF-terminated ASCII lines to. Received text is split into whole lines and parsed
 * into the shared currentMedia record on the socket callback thread. Timers on the UI thread read
 * that record to redraw volume, play state, times and the progress bar. Touch, key and menu
 * handlers turn input into command strings, and disconnect ends the session and posts the form's
 * Close.
 */
using System;
using System.Drawing;

using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Threading;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Security;
using System.Reflection;

using OpenNETCF.WindowsCE;
using OpenNETCF.WindowsCE.Notification;


namespace WindowsMediaCentreMobileRemote
{
    public partial class Controlform : System.Windows.Forms.Form
    {
        /// <summary>
        /// Async state for one receive: OnDataReceived casts it back to find both the socket to end
        /// the receive on and the 1024-byte buffer the bytes landed in. WaitForData builds a new
        /// one for each receive.
        /// </summary>
        public class SocketPacket
        {
            public System.Net.Sockets.Socket thisSocket;
            public byte[] dataBuffer = new byte[1024];
        }


        /// <summary>
        /// m_result keeps the IAsyncResult of the latest BeginReceive; m_pfnCallBack is created
        /// lazily by the first WaitForData call and reused for every later receive.
        /// </summary>
        public IAsyncResult m_result;
        public AsyncCallback m_pfnCallBack ;
        public AsyncCallback m_pfnCallBack2;

        /// <summary>
        /// controlSocket (port 40500) only carries outgoing commands from send; statusSocket (port
        /// 40400) is only read by WaitForData and OnDataReceived. guiTimer disconnects as soon as
        /// either reports it is no longer connected.
        /// </summary>
        public Socket controlSocket;
        public Socket statusSocket;
        public byte[] m_dataBuffer = new byte[1024];

        /// <summary>
        /// serverAdd is passed to IPAddress.Parse, so a host name or an empty string throws and
        /// connect goes straight to disconnect. remote ends up as the reverse-resolved host name,
        /// or the address text, and becomes the form title.
        /// </summary>
        public string serverAdd ="";
        private string remote = "";

        /// <summary>
        /// True makes arrows and the touch d-pad send navigation buttons; false makes them send
        /// channel, skip or volume commands. buttonModeButton and one key code toggle it.
        /// </summary>
        private bool dpadMode = true;

        public int screenWidth;
        public int screenHeight;

        /// <summary>
        /// Milliseconds that vibrateON holds LED 1 on, blocking the UI thread for that long on each
        /// press.
        /// </summary>
        private int vibrateTimeout = 40;

        private OpenNETCF.WindowsCE.Notification.Led led = new OpenNETCF.WindowsCE.Notification.Led();

        /// <summary>
        /// oldMedia, oldVol, oldTrack and oldArtist hold the values last drawn, so guiTimer
        /// repaints only on change. updateTime is the text pictureBox17 paints. partLine holds the
        /// unfinished tail of the last received block.
        /// </summary>
        private string oldMedia = "";
        private string oldVol = "";
        private string oldTrack = "";
        private string oldArtist = "";
        private string updateTime = "";
        private string partLine = "";

        /// <summary>
        /// Character limits per drawn line: cuttoffL for the track name, cuttoffS for artist and
        /// album. MyForm_Resize sets 25/31 in portrait and 40/50 in landscape.
        /// </summary>
        private int cuttoffL = 25;
        private int cuttoffS = 31;

        /// <summary>
        /// mouseTrack is true from a seek press until its release. playTrack is true while the play
        /// button is held, so guiTimer leaves its pressed image alone. volTrack makes the arrow
        /// keys change volume.
        /// </summary>
        public bool mouseTrack;
        public bool connected = false;
        public bool disconnected = false;
        private bool playTrack;
        private bool volTrack = false;
        /// <summary>
        /// Written by parseRecData on the receive callback thread and read on the UI thread by
        /// guiTimer and the paint handlers. A StartSession line replaces the whole object.
        /// </summary>
        private NowPlaying currentMedia = new NowPlaying();
        /// <summary>
        /// trackTime at the last full refresh; guiTimer does its time, title and progress work only
        /// when trackTime differs from this.
        /// </summary>
        public int prevseconds ;
        private bool hapticEnabled = false;
        /// <summary>
        /// Seconds counted by checkTimer since the last send or receive was started; both reset it,
        /// so a keep-alive goes out only after 10 idle ticks.
        /// </summary>
        private int checkCounter = 0;

        private bool landscape = false;

        /// <summary>
        /// useTouchDPad is the choice passed in at construction. touchDpadEnabled is whether the
        /// d-pad is showing now: menus toggle it and landscape forces it false. Track text is
        /// painted only while it is false.
        /// </summary>
        public bool useTouchDPad = true;
        public bool touchDpadEnabled = true;

        /// <summary>
        /// Last value computed by volTimer_Tick, always clamped to 0..50.
        /// </summary>
        private int globalvolume = 0;
        public bool mayDiscon = false;





        #region code
        /// <summary>
        /// With this constructor serverAdd stays empty, so connect fails at IPAddress.Parse and the
        /// form disconnects and closes. The Resize handler is not attached here.
        /// </summary>
        public Controlform()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }
        /// <summary>
        /// Stores the connection settings before Load runs connect, and attaches the Resize handler
        /// so layout follows orientation changes.
        /// </summary>
        public Controlform(string hostName, bool enableHaptic, bool enableTouchDpad)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            serverAdd = hostName;
            hapticEnabled = enableHaptic;
            useTouchDPad = enableTouchDpad;

            this.Resize += new EventHandler(MyForm_Resize);
            
      
        }

        /// <summary>
        /// Picks the layout from the form width. Over 480 pixels it switches to landscape: every
        /// button and the d-pad are hidden and the wider text limits apply. Otherwise the portrait
        /// layout is restored, showing either the d-pad or volButton depending on useTouchDPad. For
        /// example, a width of 640 gives landscape, and 480 gives portrait.
        /// </summary>
        private void MyForm_Resize(object sender, EventArgs e)
        {
            if (this.Width > 480)
            {
                landscape = true;
                controlBackground.Width = this.Width;
                controlBackground.Image = getEmbeddedImage("horiz_back_norm.png");
                cuttoffL = 40;
                cuttoffS = 50;

                homeButton.Visible = false;
                volButton.Visible = false;
                buttonModeButton.Visible = false;
                dpadDown.Visible = false;
                dpadEnter.Visible = false;
                dpadLeft.Visible = false;
                dpadRight.Visible = false;
                dpadUp.Visible = false;
                dpadBack.Visible = false;
                touchDpadEnabled = false;
            }
            else
            {
               
                landscape = false;
                controlBackground.Width = this.Width;
                controlBackground.Image = getEmbeddedImage("vertback2_cloud.png");
                cuttoffL = 25;
                cuttoffS = 31;
                homeButton.Visible = true;
                volButton.Visible = !useTouchDPad;
                buttonModeButton.Visible = true;
                dpadDown.Visible = useTouchDPad;
                dpadEnter.Visible = useTouchDPad;
                dpadLeft.Visible = useTouchDPad;
                dpadRight.Visible = useTouchDPad;
                dpadUp.Visible = useTouchDPad;
                dpadBack.Visible = useTouchDPad;
                touchDpadEnabled = useTouchDPad;
            }

        }

        private void Controlform_Load(object sender, System.EventArgs e)
        {
            // These sizes feed updateProgress, timeSeek and volTimer_Tick. They are taken once at
            // load and not refreshed by Resize.
            screenWidth = this.Width;
            screenHeight = this.Height;
            // connect runs before the first paint. On failure, disconnect closes the form once it
            // has loaded.
            connect();
            controlBackground.Invalidate();
            controlBackground.Update();
            dpadEnter.Invalidate();
            dpadEnter.Update();
            // The left soft key either toggles the touch d-pad or sends Back, matching what
            // menuItem2_Click does for each setting.
            if (useTouchDPad)
            {
                menuItem2.Text = "Controls";
            }
            else
            {
                menuItem2.Text = "Back";
            }

            volButton.Visible = !useTouchDPad;
        }
        public void run()
        {
        }

        /// <summary>
        /// Tries each IPv4 address in turn. It connects the status socket first, then the command
        /// socket. The first address where both connect sets the title, marks the form connected,
        /// starts the keep-alive timer and returns. A failure on one address is swallowed and the
        /// next is tried; if none succeeds, it returns with connected still false and connect
        /// decides what happens next.
        /// </summary>
        private void connectSocket(System.Net.IPAddress[] AddressList)
        {

            try
            {
                foreach (var addr in AddressList)
                {
                    try
                    {

                        // The AddressFamily name is compared as text; "internetwork" is
                        // AddressFamily.InterNetwork, so IPv6 addresses are skipped.
                        if (addr.AddressFamily.ToString().ToLower() == "internetwork")
                        {

                            //get endpoint for remote application
                            IPEndPoint endpoint = new IPEndPoint(addr, 40400);
                            //create socket
                            statusSocket = new Socket(endpoint.AddressFamily,
                                            SocketType.Stream, ProtocolType.Tcp);
                            //connect to remote
                            statusSocket.Connect(endpoint);


                            endpoint = new IPEndPoint(addr, 40500);
                            controlSocket = new Socket(endpoint.AddressFamily,
                                            SocketType.Stream, ProtocolType.Tcp);
                            controlSocket.Connect(endpoint);

                            try
                            {
                                // Reverse DNS lookup. It runs on the UI thread inside Load, so a
                                // slow lookup delays the form's first display.
                                remote = System.Net.Dns.GetHostEntry(addr).HostName;
                            }
                            catch
                            {
                                remote = addr.ToString();
                            }
                            this.Text = remote;
                            connected = true;
                            checkTimer.Enabled = true;
                            return;

                        }
                    }
                    catch
                    {
                    }
                }

            }
            catch
            {
                 disconnect();
            }

        }
        /// <summary>
        /// Builds a one-address list from serverAdd and connects. guiTimer is enabled before the
        /// result is checked. If either socket is still null, a SocketException is thrown to reach
        /// disconnect. If both exist but one is not connected, neither branch runs, and the next
        /// guiTimer tick notices and disconnects.
        /// </summary>
        public void connect()
        {
            try
            {
                IPAddress[] addresses = new IPAddress[1];
                addresses[0] = IPAddress.Parse(serverAdd);
                connectSocket(addresses);
                guiTimer.Enabled = true;

                if (controlSocket != null && statusSocket != null)
                {
                    if (controlSocket.Connected && statusSocket.Connected)
                    {
                        // Announces this client's local endpoint to the host as a message box
                        // before the first receive is armed.
                        send("msgbox \"Remote Control\" \"" + statusSocket.LocalEndPoint.ToString() + " connected\" 2");
                        WaitForData();
                    }
                }
                else
                {
                    throw new SocketException();
                }

            }
            catch
            {
                disconnect();
            }
        }

        /// <summary>
        /// sends a string to the host PC. Needed to control your PC
        /// </summary>
        /// <param name="message">The command you want to send. ex. Play</param>
        private void send(string message)
        {
            // Every command goes out as one ASCII line ending in CRLF; characters outside ASCII
            // are encoded as '?'.
            message = message + "\r\n";
                byte[] msg = Encoding.ASCII.GetBytes(message);
                try
                {
                    // BeginSend returns at once and completion is handled in SendCallback. Only
                    // SocketException is caught here; anything else, such as a null controlSocket,
                    // reaches the caller.
                    controlSocket.BeginSend(msg, 0, msg.Length, SocketFlags.None,
                        new AsyncCallback(SendCallback), controlSocket);
                    checkCounter = 0;
                  
                }
                catch (System.Net.Sockets.SocketException)
                {
                    // disconnect's own goodbye comes through here too, so a disconnect already
                    // under way is not started again.
                    if (!disconnected)
                    {
                        disconnect();
                    }
                }
        }

        /// <summary>
        /// Runs on a callback thread when a send completes. An ObjectDisposedException means the
        /// socket was already closed and is ignored.
        /// </summary>
        private void SendCallback(IAsyncResult ar)
        {
            Socket sock = (Socket)ar.AsyncState;
            try
            {
                sock.EndSend(ar);
            }
            catch (System.Net.Sockets.SocketException)
            {
                // As in send, a disconnect already under way is not started again.
                if (!disconnected)
                {
                    disconnect();
                }
            }
            catch (ObjectDisposedException)
            {
            }
            // After a disconnect the goodbye is the last send, so the socket is closed once it
            // has gone.
            if (disconnected)
            {
                sock.Close();
            }
        }

        /// <summary>
        /// Arms exactly one receive on statusSocket. OnDataReceived calls this again after each
        /// block, so at most one receive is pending at a time.
        /// </summary>
        private void WaitForData()
        {
                
                if (m_pfnCallBack == null)
                {
                    m_pfnCallBack = new AsyncCallback(OnDataReceived);
                }
                SocketPacket theSocPkt = new SocketPacket();
                theSocPkt.thisSocket = statusSocket;

                try
                {
                    // Start listening to the data asynchronously
                    m_result = statusSocket.BeginReceive(
                                        theSocPkt.dataBuffer,
                                        0, theSocPkt.dataBuffer.Length,
                                        SocketFlags.None,
                                        m_pfnCallBack,
                                        theSocPkt);
                    checkCounter = 0;
                    
                }
                catch (System.Net.Sockets.SocketException)
                {
                    disconnect();
                }

        }

        /// <summary>
        /// Each check looks for a substring anywhere in the block, and the checks are independent,
        /// so later ones win. If a block holds both FS_Music=True and FS_Home=True, mediaType ends
        /// as "HOME"; with both Pause=True and Play=True, play ends true. StartSession resets
        /// currentMedia before the other fields in the same block are applied.
        /// </summary>
        private void parseRecData(string data)
        {
            if (data.Contains("StartSession="))
            {
                currentMedia = new NowPlaying();
            }
            if (data.Contains("FS_Music=True"))
            {
                currentMedia.mediaType = "MUSIC";
            }
            if (data.Contains("FS_Videos=True"))
            {
                currentMedia.mediaType = "VIDEOS";
            }
            if (data.Contains("FS_Photos=True"))
            {
                currentMedia.mediaType = "PHOTOS";
            }
            if (data.Contains("FS_Radio=True"))
            {
                currentMedia.mediaType = "RADIO";
            }
            if (data.Contains("FS_TV=True"))
            {
                currentMedia.mediaType = "TV";
            }
            if (data.Contains("FS_Guide=True"))
            {
                currentMedia.mediaType = "GUIDE";
            }
            if (data.Contains("FS_RecordedShows=True"))
            {
                currentMedia.mediaType = "RECORDED TV";
            }
            if (data.Contains("FS_DVD=True"))
            {
                currentMedia.mediaType = "MOVIES";
            }
            if (data.Contains("FS_Home=True"))
            {
                currentMedia.mediaType = "HOME";
            }
            if (data.Contains("Pause=True"))
            {
                currentMedia.play = false;
            }
            if (data.Contains("Stop=True"))
            {
                currentMedia.play = false;
            }
            if (data.Contains("Play=True"))
            {
                currentMedia.play = true;
            }




            // Text fields take the raw value, so a malformed entry stores the literal text "-1".
            if (data.Contains("TrackName"))
            {
                currentMedia.trackName = parsedata(data, "TrackName");
            }
            if (data.Contains("MediaName"))
            {
                currentMedia.mediaName = parsedata(data, "MediaName");
            }
            if (data.Contains("ArtistName"))
            {
                currentMedia.artistName = parsedata(data, "ArtistName");
            }

            if (data.Contains("TotalTracks"))
            {
                currentMedia.totalTracks = parsedata(data, "TotalTracks");
            }
         
            // A numeric value that is empty or not a number reads as 0.
            if (data.Contains("TrackDuration"))
            {
                int.TryParse(parsedata(data, "TrackDuration"), out currentMedia.trackDuration);
            }
            if (data.Contains("TrackTime"))
            {
                int.TryParse(parsedata(data, "TrackTime"), out currentMedia.trackTime);
            }
            if (data.Contains("MediaTime"))
            {
                // MediaTime is written into trackDuration after TrackDuration, so when a block
                // carries both, MediaTime wins.
                int.TryParse(parsedata(data, "MediaTime"), out currentMedia.trackDuration);
            }
            if (data.Contains("Volume"))
            {
                int.TryParse(parsedata(data, "Volume"), out currentMedia.volume);
            }
            // A non-numeric TrackNumber clears it, which in turn blanks the track counter label.
            try
            {
                if (data.Contains("TrackNumber"))
                {
                    // Going through int normalises the text; for example, "07" is stored as "7".
                    currentMedia.trackNumber = Convert.ToInt32(parsedata(data, "TrackNumber")).ToString();
                }
            }
            catch
            {

                currentMedia.trackNumber = "";
            }
        }

        /// <summary>
        /// Finds the first "key=", cuts the text at the next CRLF and strips the "key=" prefix. For
        /// example, with key "Volume" and data "TrackName=Song\r\nVolume=12\r\n", the substring is
        /// "Volume=12\r\n", then "Volume=12", then "12". If the key appears without "=", or no CRLF
        /// follows it, Substring throws and "-1" is returned.
        /// </summary>
        private string parsedata(string data, string key)
        {
            // "-1" is the value returned for a missing or malformed field. Numeric callers
            // therefore read -1.
            string value = "-1";
            try
            {
                if (data.Contains(key))
                {
                    try
                    {
                        value = data.Substring(data.IndexOf(key + "="));
                        value = value.Substring(0, value.IndexOf("\r\n"));
                        value = value.Remove(0, key.Length + 1);
                    }
                    catch
                    {
                        value = "-1";
                    }
                }
            }
            catch
            {
                value = "-1";
            }
            return value;
        }


        /// <summary>
        /// Runs on a callback thread. It turns the received bytes into text, parses only the
        /// complete lines, then re-arms the receive.
        /// </summary>
        public void OnDataReceived(IAsyncResult asyn)
        {
            try
            {
                SocketPacket theSocPkt = (SocketPacket)asyn.AsyncState;
                int bytesReceived = theSocPkt.thisSocket.EndReceive(asyn);
                // A receive of 0 bytes means the controller closed the connection.
                if (bytesReceived == 0)
                {
                    disconnect();
                    return;
                }
                // Only whole lines are parsed. A key=value line split across two reads waits in
                // partLine until the rest of it arrives.
                char[] chars = new char[bytesReceived];
                System.Text.Decoder decoder = System.Text.Encoding.ASCII.GetDecoder();
                decoder.GetChars(theSocPkt.dataBuffer, 0, bytesReceived, chars, 0);
                // Any leftover partial line is placed in front of the new text, so a line split
                // across reads is rebuilt before parsing.
                System.String data = partLine + new System.String(chars);
                // Example: partLine "Volu" plus new text "me=12\r\nTrackTi" gives
                // "Volume=12\r\nTrackTi". The last '\n' is at index 10, so partLine becomes
                // "TrackTi" and "Volume=12\r\n" is parsed. If there is no '\n' at all, LastIndexOf
                // gives -1, the whole text stays in partLine and an empty string is parsed.
                partLine = data.Substring(data.LastIndexOf('\n') + 1);
                parseRecData(data.Substring(0, data.Length - partLine.Length));
                // Re-arming happens only after data was received and parsed. A non-socket exception
                // thrown by parseRecData propagates out of the callback and stops further receives.
                WaitForData();
            }
            catch (System.Net.Sockets.SocketException)
            {
                disconnect();
            }
            catch (ObjectDisposedException)
            {
                // disconnect closed the status socket while this receive was pending.
            }
        }

        /// <summary>
        /// Can be called more than once and from any thread: socket callbacks, timers, menus and
        /// Load. Closing statusSocket makes a pending receive end with ObjectDisposedException,
        /// which OnDataReceived ignores.
        /// </summary>
        private void disconnect()
        {
            // disconnected is set before the goodbye, so Start's checkTimer notices a failed
            // connect too, where statusSocket is null or never connected and the goodbye throws.
            disconnected = true;
            // If statusSocket is null, the dereference throws and is swallowed, so nothing is
            // closed and only the posted Close remains.
            try
            {
                send("msgbox \"Remote Control\" \"" + statusSocket.LocalEndPoint.ToString() + " disconnected\" 5");
                // The command socket is closed in SendCallback, once the goodbye has gone.
                statusSocket.Close();
            }
            catch
            {
                
            }
            try
            {
                // Close is posted to the form's own thread: disconnect is also called from socket
                // callbacks on worker threads, and from Load while the form is still being shown.
                BeginInvoke(new MethodInvoker(Close));
            }
            catch
            {
            }
        }

        /// <summary>
        /// UI-thread refresh. Volume, the play image and the track counter update on every tick.
        /// Time labels, titles and progress update only when trackTime has changed. Any exception,
        /// including a null socket in the connection check, is swallowed by the outer catch, so
        /// that tick simply does nothing more.
        /// </summary>
        private void guiTimer_Tick(object sender, EventArgs e)
        {
          try{
            
            {
                if (currentMedia.volume.ToString() != oldVol)
                {
                    volButton.Invalidate();
                    volButton.Update();
                   oldVol = currentMedia.volume.ToString();
                }
                // While the play button is held, its pressed image is kept. Once it is released,
                // the image follows currentMedia.play again.
                if (!playTrack)
                {
                    if (currentMedia.play)
                    {
                        playpauseC.Image = getEmbeddedImage("pause.png");
                    }
                    else
                    {
                        playpauseC.Image = getEmbeddedImage("play.png");
                    }
                }


                // The counter shows as "n/total" only when both parts are non-empty; otherwise the
                // label is blanked.
                if (currentMedia.trackNumber != "" && currentMedia.totalTracks != "")
                {
                    tracknumberlabel.Text = currentMedia.trackNumber + "/" + currentMedia.totalTracks;
                }
                else
                {
                    tracknumberlabel.Text = "";
                }

                if (statusSocket.Connected && controlSocket.Connected)
                {

                    // Because this block waits for trackTime to change, a paused track does not
                    // redraw its time, progress or title. A title change is also only noticed once
                    // time moves.
                    if (prevseconds!=currentMedia.trackTime)
                    {
                        if (currentMedia.mediaName != oldMedia || currentMedia.artistName != oldArtist || currentMedia.trackName != oldTrack)
                        {
                            controlBackground.Invalidate();
                            controlBackground.Update();
                            oldMedia = currentMedia.mediaName;
                            oldTrack = currentMedia.trackName;
                            oldArtist = currentMedia.artistName;
                        }

                        // Format rule: hours are left out when zero, minutes are zero-padded only
                        // when hours are shown, and seconds are always two digits. For example, 5
                        // gives "0:05", 75 gives "1:15" and 3725 gives "1:02:05". TimeSpan.Hours
                        // excludes whole days.
                        int hours, minutes, seconds;
                        string strHr, strMin, strSec;
                        TimeSpan time = TimeSpan.FromSeconds(currentMedia.trackTime);
                        hours = time.Hours;
                        minutes = time.Minutes;
                        seconds = time.Seconds;
                        strHr = hours.ToString() + ":";
                        strMin = minutes.ToString() + ":";
                        strSec = seconds.ToString();
                        if (hours == 0)
                        {
                            strHr = "";
                        }
                        if (minutes < 10 && hours > 0)
                        {
                            strMin = "0" + minutes.ToString() + ":";
                        }
                        if (seconds < 10)
                        {
                            strSec = "0" + seconds.ToString();
                        }
                        updateTime = strHr + strMin + strSec;


                        // The duration label uses the same format rule as the elapsed time.
                        time = TimeSpan.FromSeconds(currentMedia.trackDuration);
                        hours = time.Hours;
                        minutes = time.Minutes;
                        seconds = time.Seconds;
                        strHr = hours.ToString() + ":";
                        strMin = minutes.ToString() + ":";
                        strSec = seconds.ToString();
                        if (hours == 0)
                        {
                            strHr = "";
                        }
                        if (minutes < 10 && hours > 0)
                        {
                            strMin = "0" + minutes.ToString() + ":";
                        }
                        if (seconds < 10)
                        {
                            strSec = "0" + seconds.ToString();
                        }
                        trackdurationlabel.Text = strHr + strMin + strSec;
                        try
                        {
                            // For TV and radio the progress bar is not moved, so it keeps its last
                            // position.
                            if (currentMedia.mediaType != "TV" && currentMedia.mediaType != "RADIO")
                            {
                                updateProgress();
                            }
                        }
                        catch
                        {
                        }
                        // Updated after the progress attempt. A failing updateProgress, for
                        // example from a zero duration, is swallowed, and the refresh still counts
                        // as done.
                        prevseconds = currentMedia.trackTime;

                    }





                }
                else
                {
                    // Socket.Connected reports the state after the last operation, so a dropped
                    // link is seen here only once a send or receive has failed.
                    disconnect();

                }
            }
          }
          catch
          {
              
          }



        }

        /// <summary>
        /// Maps elapsed time to a pixel width across screenWidth, multiplying before dividing so
        /// integer division loses little. Example: trackTime 60, duration 240, width 480 gives
        /// 28800 / 240 = 120 px and a knob at 113. Half of the 112-px label is 56; 120 lies between
        /// 56 and 424, so the label's left is 64. A trackDuration of 0 throws
        /// DivideByZeroException.
        /// </summary>
        private void updateProgress()
        {
            int progressWidth = currentMedia.trackTime * screenWidth;

            progressWidth = progressWidth / currentMedia.trackDuration;

            progressBar.Left = 0;
            
            if ((progressWidth) != 0)
                progressBar.Width = progressWidth;
            else
                progressBar.Width = 0;
            progPos.Left = progressWidth - 7;
            // The time label is centred on the bar's end, but clamped so it never leaves the
            // screen at either edge.
            if ((progressWidth > pictureBox17.Width / 2) && (progressWidth < screenWidth - (pictureBox17.Width / 2)))
            {
                pictureBox17.Left = progressWidth - (pictureBox17.Width / 2);
            }
            if ((progressWidth <= (pictureBox17.Width / 2)))
            {
                pictureBox17.Left = 0;

            }

            if (progressWidth >= (screenWidth - (pictureBox17.Width / 2)))
            {
                pictureBox17.Left = screenWidth - pictureBox17.Width;

            }



            pictureBox17.Invalidate();
            pictureBox17.Update();
        }

        /// <summary>
        /// Converts an x coordinate to seconds through a whole percentage, so a seek is truncated
        /// to 1% steps of the duration. Example: x 240 on a width of 480 gives 50%, and with a
        /// duration of 300 that is 15000 / 100 = 150 seconds.
        /// </summary>
        private int timeSeek(int mouse)
        {
            int trackd = currentMedia.trackDuration;

            int position = mouse * 100;
            position = position / screenWidth;
            position = trackd * position;
            position = position / 100;
            return position;
        }


        /// <summary>
        /// Runs every 20 ms while a seek is dragged. The bar, knob and time label follow the
        /// finger, and updateTime previews the target time. Control.MousePosition is in screen
        /// coordinates and is used directly as a bar width, which equals the form's x only while
        /// the form's left edge is at screen x 0.
        /// </summary>
        private void mouseTimer_Tick(object sender, EventArgs e)
        {
            int mouseX = System.Windows.Forms.Control.MousePosition.X;
            progressBar.Width = mouseX;
            progPos.Left = mouseX - 12;
            int seconds = timeSeek(mouseX);
            int hours, minutes, sec;
            string strHr, strMin, strSec;
            {
                TimeSpan time = TimeSpan.FromSeconds(seconds);
                hours = time.Hours;
                minutes = time.Minutes;
                sec = time.Seconds;
                strHr = hours.ToString() + ":";
                strMin = minutes.ToString() + ":";
                strSec = sec.ToString();
                if (hours == 0)
                {
                    strHr = "";
                }
                if (minutes < 10 && hours > 0)
                {
                    strMin = "0" + minutes.ToString() + ":";
                }
                if (sec < 10)
                {
                    strSec = "0" + sec.ToString();
                }
                updateTime = strHr + strMin + strSec;

                if ((mouseX > pictureBox17.Width / 2) && (mouseX < screenWidth - (pictureBox17.Width / 2)))
                {
                    pictureBox17.Left = mouseX - (pictureBox17.Width / 2);
                }
                if ((mouseX <= (pictureBox17.Width / 2)))
                {
                    pictureBox17.Left = 0;

                }

                if (mouseX >= (screenWidth - (pictureBox17.Width / 2)))
                {
                    pictureBox17.Left = screenWidth - pictureBox17.Width;

                }
            }


        }
        /// <summary>
        /// guiTimer is paused so the status-driven refresh does not pull the bar back to the play
        /// position during the drag.
        /// </summary>
        private void mouseDownSeek()
        {
            vibrateON();
            mouseTrack = true;
            mouseTimer.Enabled = true;
            guiTimer.Enabled = false;
        }

        /// <summary>
        /// Does nothing but clear the LED unless a seek press started the drag. On release it stops
        /// the preview, resumes guiTimer and sends "position" with the seconds under the finger.
        /// </summary>
        private void mouseUpSeek()
        {
            vibrateOFF();
            if (mouseTrack)
            {
                mouseTimer.Enabled = false;
                mouseTrack = false;
                guiTimer.Enabled = true;
                send("position " + timeSeek(System.Windows.Forms.Control.MousePosition.X));
                guiTimer.Enabled = true;
            }

        }

        




        /// <summary>
        /// KeyPreview is set on the form, so this sees every key first and marks it handled. Volume
        /// mode takes priority over dpadMode. Left and Right in volume mode send three steps per
        /// press, and Enter leaves volume mode.
        /// </summary>
        private void Controlform_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A Keys value with no named member prints as its number, so this text compare matches
            // key code 197.
            if (e.KeyCode.ToString() == "197")
            {
                dpadMode = !dpadMode;
            }

            if (volTrack)
            {
                if (e.KeyCode == Keys.Up)
                {
                    send("volume up");
                }
                if (e.KeyCode == Keys.Down)
                {
                    send("volume down");
                }
                if (e.KeyCode == Keys.Left)
                {
                    send("volume down");
                    send("volume down");
                    send("volume down");
                }
                if (e.KeyCode == Keys.Right)
                {
                    send("volume up");
                    send("volume up");
                    send("volume up");
                }
                if (e.KeyCode == Keys.Enter)
                {
                    vibrateOFF();
                    volButton.Image = getEmbeddedImage("def_button_sel2.png");
                    volTrack = false;
                    volButton.Invalidate();
                    volButton.Update();

                }
            }
            else if (dpadMode)
            {
                if (e.KeyCode == Keys.Up)
                {
                    send("button-up");
                }
                if (e.KeyCode == Keys.Down)
                {
                    send("button-down");
                }
                if (e.KeyCode == Keys.Left)
                {
                    send("button-left");
                }
                if (e.KeyCode == Keys.Right)
                {
                    send("button-right");
                }
                if (e.KeyCode == Keys.Enter)
                {
                    send("button-ok");
                }
            }
            else
            {
                if (e.KeyCode == Keys.Up)
                {
                    send("button-ch-plus");
                }
                if (e.KeyCode == Keys.Down)
                {
                    send("button-ch-minus");
                }
                // One press sends three commands in a row.
                if (e.KeyCode == Keys.Left)
                {
                    send("button-skipback");
                    send("button-rew");
                    send("playrate SkipBack");
                }
                if (e.KeyCode == Keys.Right)
                {
                    send("button-skipfwd");
                    send("button-fwd");
                    send("playrate SkipForward");
                }
                if (e.KeyCode == Keys.Enter)
                {
                    send("playrate Pause");

                }
            }
            
            e.Handled = true;
        }


        private void pictureBox17_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouseUpSeek();

            
        }



        private void menuLiveTV_Click(object sender, EventArgs e)
        {
            send("goto LiveTV");

        }

        private void menuVideos_Click(object sender, EventArgs e)
        {
            send("goto MyVideos");
        }

        private void menuMusic_Click(object sender, EventArgs e)
        {
            send("goto MyMusic");
        }

        private void menuPictures_Click(object sender, EventArgs e)
        {
            send("goto MyPictures");
        }

        private void menuRadio_Click(object sender, EventArgs e)
        {
            send("goto FMRadio");
        }

        private void menuMovies_Click(object sender, EventArgs e)
        {
            send("goto Movies");
        }

        private void menuDisconnect_Click(object sender, EventArgs e)
        {
            disconnect();
        }

        /// <summary>
        /// With the touch d-pad in use, this soft key shows or hides the d-pad, and repaints the
        /// background so the track text appears where the d-pad was. Otherwise it sends Back.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            if (useTouchDPad)
            {
                touchDpadEnabled = !touchDpadEnabled;
                dpadDown.Visible = touchDpadEnabled;
                dpadEnter.Visible = touchDpadEnabled;
                dpadLeft.Visible = touchDpadEnabled;
                dpadRight.Visible = touchDpadEnabled;
                dpadUp.Visible = touchDpadEnabled;
                dpadBack.Visible = touchDpadEnabled;
                controlBackground.Invalidate();
                controlBackground.Update();
            }
            else
            {
                send("button-back");
            }

        }


        private void menuHome_Click(object sender, EventArgs e)
        {
            send("goto start");
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            send("goto LiveTV");
        }

        private void menuItem5_Click(object sender, EventArgs e)
        {
            send("goto TvGuide");
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
            send("dvdrom open");
        }

        private void menuItem9_Click(object sender, EventArgs e)
        {
            send("dvdrom close");
        }

        private void menuItem7_Click(object sender, EventArgs e)
        {
            send("goto movielibrary");

        }

        private void menuItem14_Click(object sender, EventArgs e)
        {
            send("goto MyMusic");
        }

        private void menuItem10_Click(object sender, EventArgs e)
        {
            send("goto MusicAlbums");
        }

        private void menuItem11_Click(object sender, EventArgs e)
        {
            send("goto MusicArtists");
        }

        private void menuItem12_Click(object sender, EventArgs e)
        {
            send("goto MusicSongs");
        }

        /// <summary>
        /// Press and release on the time label, the knob, the bar and its track all share the same
        /// seek start and finish.
        /// </summary>
        private void pictureBox17_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            mouseDownSeek();
        }

        private void progPos_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDownSeek();
        }

        private void progPos_MouseUp(object sender, MouseEventArgs e)
        {
            mouseUpSeek();
        }



        /// <summary>
        /// The command goes out on press, after vibrateON's blocking pause; release only restores
        /// the image.
        /// </summary>
        private void homeButton_MouseDown(object sender, MouseEventArgs e)
        {
            homeButton.Image = getEmbeddedImage("home_sel.png");
            vibrateON();
            send("goto Start");
        }

        private void homeButton_MouseUp(object sender, MouseEventArgs e)
        {
            vibrateOFF();
            homeButton.Image = getEmbeddedImage("home_unsel.png");
        }

        /// <summary>
        /// Clearing playTrack lets the next guiTimer tick pick the play or pause image from the
        /// reported state.
        /// </summary>
        private void playpauseC_MouseUp(object sender, MouseEventArgs e)
        {
            vibrateOFF();
            playTrack = false;
        }

        private void prevC_MouseUp(object sender, MouseEventArgs e)
        {
            vibrateOFF();
            prevC.Image = getEmbeddedImage("rwd.png");
        }

        private void nextC_MouseUp(object sender, MouseEventArgs e)
        {
            vibrateOFF();
            nextC.Image = getEmbeddedImage("ffw.png");
        }

        private void mediaPanel_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void mediaPanel_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void seekPanel_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDownSeek();
        }

        private void seekPanel_MouseUp(object sender, MouseEventArgs e)
        {
            mouseUpSeek();
        }



        /// <summary>
        /// Loads an embedded image
        /// </summary>
        /// <param name="filename">path to the image: ex /WindowsMediaCentreMobileRemote.images.filename.png</param>
        /// <returns>The image</returns>
        private Bitmap getEmbeddedImage(string filename)
        {
            // The resource name is "WindowsMediaCentreMobileRemote.images." plus the file name.
            // Any failure, including a missing resource, returns null, and assigning that to a
            // PictureBox's Image leaves it without an image. Each call decodes a new Bitmap.
            try
            {
                //embedded image:
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                System.IO.Stream strm = myAssembly.GetManifestResourceStream("WindowsMediaCentreMobileRemote.images." + filename);
                // create a bitmap object with the desired image:
                return new Bitmap(strm);
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Shows the pressed variant of the current state and always sends the same toggle command;
        /// the new state arrives later through the status socket.
        /// </summary>
        private void playpauseC_MouseDown(object sender, MouseEventArgs e)
        {
            playTrack = true;
            vibrateON();
            if (currentMedia.play)
                playpauseC.Image = getEmbeddedImage("pause_hover.png");
            else
                playpauseC.Image = getEmbeddedImage("play_hover.png");
            send("playrate Pause");
        }

        private void nextC_MouseDown(object sender, MouseEventArgs e)
        {
            vibrateON();
            nextC.Image = getEmbeddedImage("ffw_down.png");
            send("button-skipfwd");
            send("button-fwd");
            send("playrate SkipForward");
        }

        private void prevC_MouseDown(object sender, MouseEventArgs e)
        {
            vibrateON();
            prevC.Image = getEmbeddedImage("rwd_down.png");
            send("button-skipback");
            send("button-rew");
            send("playrate SkipBack");
        }

        private void menuItem15_Click(object sender, EventArgs e)
        {
            disconnect();
        }

        private void menuItem16_Click(object sender, EventArgs e)
        {
            // disconnect says goodbye and posts the form's Close; Exit ends the app either way.
            disconnect();
            Application.Exit();
        }

        /// <summary>
        /// Toggles between directional and media-control mode and leaves volume mode. The label
        /// drawn by buttonModeButton_Paint is redrawn when MouseUp assigns the image again.
        /// </summary>
        private void buttonmodeButton_MouseDown(object sender, MouseEventArgs e)
        {
            vibrateON();
            buttonModeButton.Image = getEmbeddedImage("def_button_selhigh.png");
            buttonModeButton.Invalidate();
            buttonModeButton.Update();

            dpadMode = !dpadMode;
            volTrack = false;
        }

        private void buttonModeButton_MouseUp(object sender, MouseEventArgs e)
        {
            vibrateOFF();
            buttonModeButton.Image = getEmbeddedImage("def_button_sel2.png");
        }

        /// <summary>
        /// Each tap flips volume mode for the arrow keys and shows the highlighted image while it
        /// is on.
        /// </summary>
        private void volButton_Click(object sender, EventArgs e)
        {

            vibrateON();
            if (!volTrack)
                volButton.Image = getEmbeddedImage("def_button_selhigh.png");
            else
                volButton.Image = getEmbeddedImage("def_button_sel2.png");
            volTrack = !volTrack;

        }

        private void volButton_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void volButton_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Maps the touch x to a volume of 0..50. Example: with a width of 480 the divisor is 480 -
        /// 120 = 360. x 240 gives 24000 / 360 = 66, halved to 33, minus 8 = 25. x 480 gives 58,
        /// which is clamped to 50, and x 0 gives -8, which is clamped to 0.
        /// </summary>
        private void volTimer_Tick(object sender, EventArgs e)
        {

            int mouseX = System.Windows.Forms.Control.MousePosition.X;
            int volume = mouseX * 100 / (screenWidth - (screenWidth / 4)) / 2 - 8;
            if (volume > 50)
            {
                volume = 50;
            }
            if (volume < 0)
            {
                volume = 0;
            }


            globalvolume = volume;



            
        }




        private void progback_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDownSeek();
        }

        private void progback_MouseUp(object sender, MouseEventArgs e)
        {
            mouseUpSeek();
        }

        private void progressBar_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDownSeek();
        }

        private void progressBar_MouseUp(object sender, MouseEventArgs e)
        {
            mouseUpSeek();
        }

        /// <summary>
        /// Image names come from the control's Name: "dpadUp" uses "dpadUpsel.png" when pressed and
        /// "dpadUp.png" when released, so renaming a control breaks its images. dpadEnter uses the
        /// shared button images instead.
        /// </summary>
        private void buttonMousedown(PictureBox button)
        {
            if (button.Name != "dpadEnter")
            {
                button.Image = getEmbeddedImage(button.Name + "sel.png");
            }
            else
            {
                button.Image = getEmbeddedImage("def_button_selhigh.png");
            }
            vibrateON();
        
        }
        private void buttonMouseup(PictureBox button)
        {
            vibrateOFF();
            if (button.Name != "dpadEnter")
            {
                button.Image = getEmbeddedImage(button.Name + ".png");
            }
            else
            {
                button.Image = getEmbeddedImage("def_button_sel2.png");
            }
            
        }
        /// <summary>
        /// Pulses LED 1 for vibrateTimeout ms, but only when haptics are on. It blocks the UI
        /// thread, so the caller's command is sent after the pause. vibrateOFF switches LED 1 off
        /// whatever the setting.
        /// </summary>
        private void vibrateON()
        {
            if (hapticEnabled)
            {
                led.SetLedStatus(1, Led.LedState.On);
                Thread.Sleep(vibrateTimeout);
                led.SetLedStatus(1, Led.LedState.Off);
            }
        }
        private void vibrateOFF()
        {
            led.SetLedStatus(1, Led.LedState.Off); 
            
        }

        /// <summary>
        /// Runs every 1000 ms. After 10 ticks without a send or receive it sends "test". Send
        /// failures are handled inside send, so this catch sees only other exceptions, such as a
        /// null command socket. Example: 10 seconds after the last command, a test goes out.
        /// </summary>
        private void checkTimer_Tick(object sender, EventArgs e)
        {
            checkCounter++;
            try
            {
                if (checkCounter >= 10)
                {
                    send("test");
                    checkCounter = 0;
                }
            }
            catch
            {
                
                disconnected = true;
            }
            

            
        }

        /// <summary>
        /// The Volume menu sends absolute levels from 0 to 50 in steps of 10.
        /// </summary>
        private void menuItem30_Click(object sender, EventArgs e)
        {
            send("volume 0");
        }

        private void menuItem18_Click(object sender, EventArgs e)
        {
            send("volume 10");
        }

        private void menuItem19_Click(object sender, EventArgs e)
        {
            send("volume 20");
        }

        private void menuItem20_Click(object sender, EventArgs e)
        {
            send("volume 30");
        }

        private void menuItem21_Click(object sender, EventArgs e)
        {
            send("volume 40");
        }

        private void menuItem22_Click(object sender, EventArgs e)
        {
            send("volume 50");
        }

        /// <summary>
        /// Draws the track, artist and album names only while the touch d-pad is hidden. Landscape
        /// draws each name on one line cut to its limit, at y 20, 90 and 160. Portrait wraps each
        /// name over up to two lines: at y 170/220 for the track, 300/340 for the artist and
        /// 400/440 for the album. A fresh Font and brush are created for each string.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            int wrapIndex = 0;
            if (!touchDpadEnabled)
            {
                if (landscape)
                {

                    if (currentMedia.trackName.Length < cuttoffL)
                    {
                        e.Graphics.DrawString(currentMedia.trackName, new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 20);
                    }
                    else
                    {
                        e.Graphics.DrawString(currentMedia.trackName.Substring(0, cuttoffL), new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 20);
                    }


                    if (currentMedia.artistName.Length < cuttoffS)
                    {
                        e.Graphics.DrawString(currentMedia.artistName, new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 90);
                    }
                    else
                    {
                        e.Graphics.DrawString(currentMedia.artistName.Substring(0, cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 90);
                    }

                    if (currentMedia.mediaName.Length < cuttoffS)
                    {
                        e.Graphics.DrawString(currentMedia.mediaName, new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 160);
                    }
                    else
                    {
                        e.Graphics.DrawString(currentMedia.mediaName.Substring(0, cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 160);
                    }
                }
                else
                {
                    if (currentMedia.trackName.Length < cuttoffL)
                    {
                        e.Graphics.DrawString(currentMedia.trackName, new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 170);
                    }
                    else
                    {
                        // The break falls after the last space within the first cuttoffL
                        // characters. Example: "The Quick Brown Fox Jumps Over It" (33 chars,
                        // limit 25) has its last space at 19, so wrapIndex is 20. The lines are
                        // "The Quick Brown Fox " and "Jumps Over It". A name whose only spaces lie
                        // past the limit gets wrapIndex 0 and a hard break.
                        if (currentMedia.trackName.Contains(" "))
                        {
                            wrapIndex = currentMedia.trackName.Substring(0, cuttoffL).LastIndexOf(" ") + 1;
                        }
                        if (wrapIndex > 0)
                        {
                            e.Graphics.DrawString(currentMedia.trackName.Substring(0, wrapIndex), new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 170);

                            if (currentMedia.trackName.Substring(wrapIndex).Length < cuttoffL)
                            {
                                e.Graphics.DrawString(currentMedia.trackName.Substring(wrapIndex), new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 220);
                            }
                            else
                            {
                                e.Graphics.DrawString(currentMedia.trackName.Substring(wrapIndex, cuttoffL), new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 220);
                            }
                        }
                        else
                        {
                            // With no space to break at, the name is split at exactly cuttoffL
                            // characters, and the second line is also cut to cuttoffL.
                            e.Graphics.DrawString(currentMedia.trackName.Substring(0, cuttoffL), new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 170);
                            if (currentMedia.trackName.Substring(cuttoffL).Length < cuttoffL)
                            {
                                e.Graphics.DrawString(currentMedia.trackName.Substring(cuttoffL), new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 220);
                            }
                            else
                            {
                                e.Graphics.DrawString(currentMedia.trackName.Substring(cuttoffL, cuttoffL), new Font("Calibri", 14, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 220);
                            }
                        }

                    }
                    // wrapIndex is reset so the artist wrap does not reuse the track's break index.
                    wrapIndex = 0;
                    if (currentMedia.artistName.Length < cuttoffS)
                    {
                        e.Graphics.DrawString(currentMedia.artistName, new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 300);
                    }
                    else
                    {
                        // The artist uses the same wrap rule with cuttoffS, and its second line is
                        // drawn 40 pixels lower.
                        if (currentMedia.artistName.Contains(" "))
                        {
                            wrapIndex = currentMedia.artistName.Substring(0, cuttoffS).LastIndexOf(" ") + 1;
                        }
                        if (wrapIndex > 0)
                        {

                            e.Graphics.DrawString(currentMedia.artistName.Substring(0, wrapIndex), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 300);
                            if (currentMedia.artistName.Substring(wrapIndex).Length < cuttoffS)
                            {
                                e.Graphics.DrawString(currentMedia.artistName.Substring(wrapIndex), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 340);
                            }
                            else
                            {
                                e.Graphics.DrawString(currentMedia.artistName.Substring(wrapIndex, cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 340);
                            }
                        }
                        else
                        {
                            e.Graphics.DrawString(currentMedia.artistName.Substring(0, cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 300);

                            if (currentMedia.artistName.Substring(cuttoffS).Length < cuttoffS)
                            {
                                e.Graphics.DrawString(currentMedia.artistName.Substring(cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 340);
                            }
                            else
                            {
                                e.Graphics.DrawString(currentMedia.artistName.Substring(cuttoffS, cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 340);
                            }

                        }

                    }
                    // wrapIndex is reset again for the album name for the same reason.
                    wrapIndex = 0;
                    if (currentMedia.mediaName.Length < cuttoffS)
                    {
                        e.Graphics.DrawString(currentMedia.mediaName, new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 400);
                    }
                    else
                    {
                        // The album uses the same wrap rule with cuttoffS, drawn at y 400 and 440.
                        if (currentMedia.mediaName.Contains(" "))
                        {
                            wrapIndex = currentMedia.mediaName.Substring(0, cuttoffS).LastIndexOf(" ") + 1;
                        }
                        if (wrapIndex > 0)
                        {
                            e.Graphics.DrawString(currentMedia.mediaName.Substring(0, wrapIndex), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 400);
                            if (currentMedia.mediaName.Substring(wrapIndex).Length < cuttoffS)
                            {
                                e.Graphics.DrawString(currentMedia.mediaName.Substring(wrapIndex), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 440);
                            }
                            else
                            {
                                e.Graphics.DrawString(currentMedia.mediaName.Substring(wrapIndex, cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 440);
                            }
                        }
                        else
                        {
                            e.Graphics.DrawString(currentMedia.mediaName.Substring(0, cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 400);
                            if (currentMedia.mediaName.Substring(cuttoffS).Length < cuttoffS)
                            {
                                e.Graphics.DrawString(currentMedia.mediaName.Substring(cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 440);
                            }
                            else
                            {
                                e.Graphics.DrawString(currentMedia.mediaName.Substring(cuttoffS, cuttoffS), new Font("Calibri", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 10, 440);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Draws the last reported volume; guiTimer invalidates this control only when the value
        /// changes.
        /// </summary>
        private void volButton_Paint(object sender, PaintEventArgs e)
        {
            
             e.Graphics.DrawString(currentMedia.volume.ToString(), new Font("Calibri", 20, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 40, 10);
             e.Graphics.DrawString("volume", new Font("Calibri", 6, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 45, 75);
        }

        /// <summary>
        /// Draws updateTime, which is written by guiTimer during playback and by mouseTimer_Tick as
        /// a seek preview.
        /// </summary>
        private void pictureBox17_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawString(updateTime, new Font("Calibri", 8, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), 25, 4);
        }

        private void buttonModeButton_Paint(object sender, PaintEventArgs e)
        {
            if (!dpadMode)
            {
                e.Graphics.DrawString("media control", new Font("Calibri", 6, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 25, 75);
            }
            else
            {
                e.Graphics.DrawString("directional", new Font("Calibri", 6, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 35, 75);
            }
        }

        /// <summary>
        /// A seek starts only in a band between 50 pixels above the time label's top and the play
        /// panel's top. With the designer layout that is y 484 to 595. The mouse y is in screen
        /// coordinates, while the Top values are relative to the form.
        /// </summary>
        private void controlBackground_MouseDown(object sender, MouseEventArgs e)
        {
            Point mousePosition = System.Windows.Forms.Control.MousePosition;
            if (mousePosition.Y > pictureBox17.Top - 50)
            {
                if (System.Windows.Forms.Control.MousePosition.Y < playPanel.Top)
                {
                    mouseDownSeek();
                }
            }
        }

        /// <summary>
        /// Safe to call on every release, because mouseUpSeek acts only when a seek press set
        /// mouseTrack.
        /// </summary>
        private void controlBackground_MouseUp(object sender, MouseEventArgs e)
        {

            mouseUpSeek();

        }

        private void controlBackground_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In directional mode the d-pad sends arrow buttons. Otherwise up and down send volume
        /// steps and left and right change channel. Enter and Back send the same command in both
        /// modes.
        /// </summary>
        private void dpadUp_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMousedown(dpadUp);
            if (dpadMode)
            {
                send("button-up");
            }
            else
            {
                send("volume Up");
            }
        }

        private void dpadUp_MouseUp(object sender, MouseEventArgs e)
        {
            buttonMouseup(dpadUp);
        }

        private void dpadEnter_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMousedown(dpadEnter);
            send("button-ok");
        }

        private void dpadEnter_MouseUp(object sender, MouseEventArgs e)
        {
            buttonMouseup(dpadEnter);
        }

        private void dpadLeft_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMousedown(dpadLeft);
            if (dpadMode)
            {
                send("button-left");
            }
            else
            {
                send("button-ch-minus");
            }
        }

        private void dpadLeft_MouseUp(object sender, MouseEventArgs e)
        {
            buttonMouseup(dpadLeft);
        }

        private void dpadDown_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMousedown(dpadDown);
            if (dpadMode)
            {
                send("button-down");
            }
            else
            {
                send("volume Down");
            }
        }

        private void dpadDown_MouseUp(object sender, MouseEventArgs e)
        {
            buttonMouseup(dpadDown);
        }

        private void dpadRight_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMousedown(dpadRight);
            if (dpadMode)
            {
                send("button-right");
            }
            else
            {
                send("button-ch-plus");
            }
        }

        private void dpadRight_MouseUp(object sender, MouseEventArgs e)
        {
            buttonMouseup(dpadRight);
        }

        private void dpadEnter_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawString("ok", new Font("Calibri", 20, FontStyle.Regular), new SolidBrush(System.Drawing.Color.FromArgb(213, 228, 240)), 40, 15);
        }

        private void dpadBack_MouseDown(object sender, MouseEventArgs e)
        {
            buttonMousedown(dpadBack);
            send("button-back");
        }

        private void dpadBack_MouseUp(object sender, MouseEventArgs e)
        {
            buttonMouseup(dpadBack);
        }

        /// <summary>
        /// Toggles the touch d-pad whatever useTouchDPad was set to, then repaints the background
        /// so the track text shows or hides to match.
        /// </summary>
        private void menuItem23_Click(object sender, EventArgs e)
        {
            touchDpadEnabled = !touchDpadEnabled;
            dpadDown.Visible = touchDpadEnabled;
            dpadEnter.Visible = touchDpadEnabled;
            dpadLeft.Visible = touchDpadEnabled;
            dpadRight.Visible = touchDpadEnabled;
            dpadUp.Visible = touchDpadEnabled;
            dpadBack.Visible = touchDpadEnabled;
            controlBackground.Invalidate();
            controlBackground.Update();
        }

        #endregion
    }
}
