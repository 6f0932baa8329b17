using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VmcController;
using WindowsMediaCentreMobileRemote;
using Xunit;

// The program's ports are fixed, so only one test may use them at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsMediaCentreMobileRemote.Tests
{
    /// <summary>
    /// The stand-in controller listens on 127.0.0.1 while the tests of one class run.
    /// </summary>
    public class StandIn : IDisposable
    {
        public readonly ControllerStandIn Controller = new ControllerStandIn();
        /// <summary>
        /// Filled from the controller's reader threads and emptied by Expect on the test thread;
        /// BlockingCollection lets Expect wait for a line that has not arrived yet.
        /// </summary>
        public readonly BlockingCollection<string> Commands = new BlockingCollection<string>();

        public StandIn()
        {
            // Subscribed before Start, since ReadCommands drops every line that arrives while
            // CommandReceived is null.
            Controller.CommandReceived += Commands.Add;
            Controller.Start();
        }

        public void Dispose()
        {
            // Stop closes the connections the remotes made and releases ports 40400 and 40500 for
            // the classes that run later.
            Controller.Stop();
        }
    }

    public class RemoteTests : IClassFixture<StandIn>, IDisposable
    {
        /// <summary>
        /// Instance members of any access, so private fields and protected handlers such as OnClick
        /// can be reached.
        /// </summary>
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly StandIn standIn;
        Controlform remote;

        public RemoteTests(StandIn standIn)
        {
            this.standIn = standIn;
            // One StandIn serves every test of the class, so lines left over from an earlier test
            // are dropped here; otherwise Expect would take them first and fail.
            string stale;
            while (standIn.Commands.TryTake(out stale))
            {
            }
        }

        public void Dispose()
        {
            // Only the form is disposed; the fixture's controller keeps listening for the next
            // test.
            if (remote != null)
            {
                remote.Dispose();
            }
        }

        // Shown as Start.connect shows it; Load connects.
        Controlform Open(bool haptic = false, bool touchDpad = true)
        {
            remote = new Controlform("127.0.0.1", haptic, touchDpad);
            remote.Show();
            Expect("msgbox \"Remote Control\" \"" + remote.statusSocket.LocalEndPoint + " connected\" 2");
            return remote;
        }

        void Expect(params string[] lines)
        {
            foreach (string line in lines)
            {
                string received;
                // Each line gets up to 5000 ms and must arrive in the order given; an extra line
                // stays queued until the next Expect or the next test's constructor.
                Assert.True(standIn.Commands.TryTake(out received, 5000), "nothing received, expected " + line);
                Assert.Equal(line, received);
            }
        }

        internal static object Get(object target, string name)
        {
            // Internal so that SettingsFormTests can read SettingsForm's controls with it too.
            return target.GetType().GetField(name, Members).GetValue(target);
        }

        static object Call(object target, string name, params object[] args)
        {
            // Invokes a private or protected method by name, bypassing the events, so the handler
            // runs at once on the test thread.
            return target.GetType().GetMethod(name, Members).Invoke(target, args);
        }

        static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        static void Down(Control control)
        {
            // The pointer coordinates are (0, 0); the one test that needs a position sets
            // Cursor.Position instead.
            Call(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        static void Up(Control control)
        {
            Call(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        void Press(string control)
        {
            // A full tap: press, then release, on the same control, which is looked up by field
            // name.
            Down((Control)Get(remote, control));
            Up((Control)Get(remote, control));
        }

        /// <summary>
        /// PerformClick runs the item's Click handler, just as choosing the item from the menu
        /// would.
        /// </summary>
        void Menu(string item)
        {
            ((MenuItem)Get(remote, item)).PerformClick();
        }

        void Key(Keys key)
        {
            // Sends the key straight to the form's OnKeyDown, without going through focus.
            Call(remote, "OnKeyDown", new KeyEventArgs(key));
        }

        // Waits until the status lines sent so far have been parsed into the remote's NowPlaying.
        void WaitForMedia(string field, object value)
        {
            // value must have the field's own type: "12" matches a string field and 200 an int
            // field. Equals between different types is false, so the loop would run out its 5 s.
            DateTime deadline = DateTime.Now.AddSeconds(5);
            while (!value.Equals(Get(Get(remote, "currentMedia"), field)))
            {
                Assert.True(DateTime.Now < deadline, "status " + field + " not received");
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void StartConnectOpensConnectedRemoteTitledWithHostName()
        {
            // Runs Start's connect path without showing Start: the address field is set directly
            // and connect is called by reflection.
            Start start = new Start();
            typeof(Start).GetField("address", Members).SetValue(start, "127.0.0.1");
            Call(start, "connect");
            // Start's checkTimer would show Start, and so its expiry message, in a later test's
            // DoEvents.
            ((System.Windows.Forms.Timer)Get(start, "checkTimer")).Enabled = false;
            // connect keeps the Controlform it opened in its controller field; storing it in
            // remote lets Dispose close it after the test.
            remote = (Controlform)Get(start, "controller");

            Assert.True(remote.connected);
            Expect("msgbox \"Remote Control\" \"" + remote.statusSocket.LocalEndPoint + " connected\" 2");
            Assert.Equal(Dns.GetHostEntry(IPAddress.Loopback).HostName, remote.Text);
        }

        [Fact]
        public void MenuItemsSendTheirCommands()
        {
            Open();
            // Each row pairs a menu item field with the one command line its Click must send. Rows
            // are checked one at a time, so a wrong line points to the item that sent it.
            string[,] items =
            {
                { "menuHome", "goto start" }, { "menuItem3", "goto LiveTV" }, { "menuItem5", "goto TvGuide" },
                { "menuItem7", "goto movielibrary" }, { "menuItem8", "dvdrom open" }, { "menuItem9", "dvdrom close" },
                { "menuVideos", "goto MyVideos" }, { "menuPictures", "goto MyPictures" }, { "menuItem14", "goto MyMusic" },
                { "menuItem10", "goto MusicAlbums" }, { "menuItem11", "goto MusicArtists" }, { "menuItem12", "goto MusicSongs" },
                { "menuRadio", "goto FMRadio" }, { "menuItem30", "volume 0" }, { "menuItem18", "volume 10" },
                { "menuItem19", "volume 20" }, { "menuItem20", "volume 30" }, { "menuItem21", "volume 40" },
                { "menuItem22", "volume 50" }
            };
            for (int i = 0; i < items.GetLength(0); i++)
            {
                Menu(items[i, 0]);
                Expect(items[i, 1]);
            }
        }

        [Fact]
        public void TouchDpadSendsDirectionsThenMediaCommandsAfterModeButton()
        {
            Open();
            PictureBox up = (PictureBox)Get(remote, "dpadUp");
            Image released = up.Image;
            // Down swaps in a pressed image: afterwards the image is a different, non-null object
            // from the released one.
            Down(up);
            Assert.NotNull(up.Image);
            Assert.NotSame(released, up.Image);
            Up(up);
            Press("dpadDown");
            Press("dpadLeft");
            Press("dpadRight");
            Press("dpadEnter");
            Press("dpadBack");
            // The lines are checked only after all six taps; Expect takes them in tap order.
            Expect("button-up", "button-down", "button-left", "button-right", "button-ok", "button-back");

            // After the mode button, the same arrows send volume and channel lines instead, with
            // capital U and D, unlike the phone keys' volume mode.
            Press("buttonModeButton");
            Press("dpadUp");
            Press("dpadDown");
            Press("dpadLeft");
            Press("dpadRight");
            Expect("volume Up", "volume Down", "button-ch-minus", "button-ch-plus");
        }

        [Fact]
        public void PhoneKeysFollowDirectionalMediaAndVolumeModes()
        {
            Open();
            Key(Keys.Up);
            Key(Keys.Down);
            Key(Keys.Left);
            Key(Keys.Right);
            Key(Keys.Enter);
            Expect("button-up", "button-down", "button-left", "button-right", "button-ok");

            // In media mode, Left and Right each send three lines (a skip, a rewind or forward,
            // and a playrate), and Enter sends playrate Pause, so these five keys give nine lines.
            Press("buttonModeButton");
            Key(Keys.Up);
            Key(Keys.Down);
            Key(Keys.Left);
            Key(Keys.Right);
            Key(Keys.Enter);
            Expect("button-ch-plus", "button-ch-minus",
                "button-skipback", "button-rew", "playrate SkipBack",
                "button-skipfwd", "button-fwd", "playrate SkipForward", "playrate Pause");

            // The mode button is pressed once more before volButton is clicked; the six keys that
            // follow give nine lines.
            Press("buttonModeButton");
            Click((Control)Get(remote, "volButton"));
            Key(Keys.Up);
            Key(Keys.Down);
            Key(Keys.Left);
            Key(Keys.Right);
            Key(Keys.Enter);
            Key(Keys.Up);
            // The last Up gives button-up, so by then volume mode has ended and the keys are
            // directional again.
            Expect("volume up", "volume down", "volume down", "volume down", "volume down",
                "volume up", "volume up", "volume up", "button-up");
        }

        [Fact]
        public void TransportButtonsSendPlaybackCommands()
        {
            Open();
            // Play/pause sends one line, next and previous three each, and home sends goto Start:
            // eight lines in all.
            Press("playpauseC");
            Press("nextC");
            Press("prevC");
            Press("homeButton");
            Expect("playrate Pause",
                "button-skipfwd", "button-fwd", "playrate SkipForward",
                "button-skipback", "button-rew", "playrate SkipBack",
                "goto Start");
        }

        [Fact]
        public void StatusLinesShowAsNowPlaying()
        {
            Open();
            PictureBox playpause = (PictureBox)Get(remote, "playpauseC");
            Image before = playpause.Image;
            foreach (string line in new[] { "StartSession=1", "FS_Music=True", "Play=True", "TrackName=Song",
                "ArtistName=Artist", "MediaName=Album", "TrackDuration=200", "TrackTime=50", "Volume=30",
                "TrackNumber=3", "TotalTracks=12" })
            {
                // The lines arrive in this order on one connection, so once totalTracks reads
                // "12", every earlier line has been parsed as well.
                standIn.Controller.SendStatus(line);
            }
            WaitForMedia("totalTracks", "12");
            // The labels are refreshed from currentMedia in guiTimer_Tick, which is called here
            // directly rather than waiting for the timer.
            Call(remote, "guiTimer_Tick", this, EventArgs.Empty);

            // 200 s is 3 min 20 s, shown as 3:20; track 3 of 12 shows as 3/12, and TrackTime=50
            // gives 0:50.
            Assert.Equal("3:20", ((Label)Get(remote, "trackdurationlabel")).Text);
            Assert.Equal("3/12", ((Label)Get(remote, "tracknumberlabel")).Text);
            Assert.Equal("0:50", Get(remote, "updateTime"));
            // The bar's width is the played fraction of the screen width, 50/200 of it: a 480
            // pixel screen gives 120.
            Assert.Equal(50 * remote.screenWidth / 200, ((PictureBox)Get(remote, "progressBar")).Width);
            Assert.Equal("Song", Get(Get(remote, "currentMedia"), "trackName"));
            Assert.Equal("30", Get(remote, "oldVol"));
            // Play=True swaps the play/pause image for another non-null one.
            Assert.NotSame(before, playpause.Image);
            Assert.NotNull(playpause.Image);

            // A track number that is not a number is stored as an empty string, and the label is
            // then cleared.
            standIn.Controller.SendStatus("TrackNumber=three");
            WaitForMedia("trackNumber", "");
            Call(remote, "guiTimer_Tick", this, EventArgs.Empty);
            Assert.Equal("", ((Label)Get(remote, "tracknumberlabel")).Text);

            // A value that is not a number reads as 0, and the lines after it still arrive.
            standIn.Controller.SendStatus("Volume=loud");
            standIn.Controller.SendStatus("TrackTime=60");
            WaitForMedia("trackTime", 60);
            Assert.Equal(0, Get(Get(remote, "currentMedia"), "volume"));
        }

        [Fact]
        public void PressAndReleaseOnProgressBarSeeksToPointer()
        {
            Open();
            standIn.Controller.SendStatus("TrackDuration=200");
            // trackDuration holds the parsed number, so the value waited for is the int 200.
            WaitForMedia("trackDuration", 200);
            // Halfway across the screen is half of the 200 s track.
            Cursor.Position = new Point((remote.screenWidth + 1) / 2, 10);
            // The mouse events carry (0, 0), so the seek can only come from the pointer set above.
            // With a 480 pixel screen, x is 240, and 240 of 480 of 200 s is 100.
            Press("progback");
            Expect("position 100");
        }

        [Fact]
        public void DpadIsShownAndHiddenAndSoftKeyGoesBackWithoutIt()
        {
            Open();
            PictureBox up = (PictureBox)Get(remote, "dpadUp");
            Assert.True(up.Visible);
            // While the touch d-pad is on, menuItem23 hides it and menuItem2 shows it again.
            Menu("menuItem23");
            Assert.False(up.Visible);
            Menu("menuItem2");
            Assert.True(up.Visible);
            // Disposed here because Open overwrites remote, and Dispose would then close only the
            // second form.
            remote.Dispose();

            Open(touchDpad: false);
            // With the touch d-pad off, the same soft key sends button-back instead.
            Menu("menuItem2");
            Expect("button-back");
        }

        [Fact]
        public void KeepAliveIsSentAfterTenIdleTicks()
        {
            Open();
            // Nine ticks after connecting send nothing within 300 ms; the tenth sends the
            // keep-alive line test.
            for (int i = 0; i < 9; i++)
            {
                Call(remote, "checkTimer_Tick", this, EventArgs.Empty);
            }
            string early;
            Assert.False(standIn.Commands.TryTake(out early, 300));
            Call(remote, "checkTimer_Tick", this, EventArgs.Empty);
            Expect("test");
        }

        [Fact]
        public void DisconnectSaysGoodbyeAndClosesTheRemote()
        {
            Open();
            string endPoint = remote.statusSocket.LocalEndPoint.ToString();
            Menu("menuItem15");
            Expect("msgbox \"Remote Control\" \"" + endPoint + " disconnected\" 5");
            Assert.True(remote.disconnected);
            // The form is checked as disposed only after pending messages have been processed.
            Application.DoEvents();
            Assert.True(remote.IsDisposed);
            Assert.False(remote.statusSocket.Connected);
            DateTime deadline = DateTime.Now.AddSeconds(5);
            // The control socket is polled for up to 5 s instead of checked once, since it need
            // not be closed by the time the form is.
            while (remote.controlSocket.Connected && DateTime.Now < deadline)
            {
                Thread.Sleep(10);
            }
            Assert.False(remote.controlSocket.Connected);
        }

        [Fact]
        public void HapticPressSwitchesLedOnThenOff()
        {
            Open(haptic: true);
            TextWriter console = Console.Out;
            StringWriter led = new StringWriter();
            // The Led class writes each LED change to standard output, so output is captured while
            // the button goes down.
            Console.SetOut(led);
            try
            {
                Down((Control)Get(remote, "homeButton"));
            }
            finally
            {
                // Restored in finally, so a failing Down does not leave later output going to the
                // StringWriter.
                Console.SetOut(console);
            }
            // Down alone switches LED 1 on and then off again, and the command is still sent.
            Assert.Equal("LED 1 On" + Environment.NewLine + "LED 1 Off" + Environment.NewLine, led.ToString());
            Expect("goto Start");
        }
    }

    public class ControllerGoneTests
    {
        [Fact]
        public void ControllerStoppingDisconnectsTheRemote()
        {
            // Runs its own controller so that stopping it leaves no fixture in a stopped state;
            // parallel runs are disabled for the assembly, so the ports are free here.
            ControllerStandIn controller = new ControllerStandIn();
            controller.Start();
            Controlform remote = new Controlform("127.0.0.1", false, true);
            remote.Show();
            Assert.True(remote.connected);
            // As on Windows, Windows Forms now refuses calls from other threads, so a Close made
            // from the socket callback's thread would fail.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // Stopping closes the remote's connections; the remote must then mark itself
                // disconnected and close, which happens as DoEvents processes its messages.
                controller.Stop();
                DateTime deadline = DateTime.Now.AddSeconds(5);
                while (!remote.IsDisposed && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            finally
            {
                // The setting is static, so it is reset to keep it from carrying over into later
                // tests.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            Assert.True(remote.disconnected);
            Assert.True(remote.IsDisposed);
        }
    }

    public class FailedConnectTests
    {
        [Fact]
        public void ConnectWithNoControllerListeningSetsDisconnected()
        {
            // No controller is started here, so connecting fails during Show: connected stays
            // false, disconnected is set, and the form closes once messages are processed.
            Controlform remote = new Controlform("127.0.0.1", false, true);
            remote.Show();
            Assert.False(remote.connected);
            Assert.True(remote.disconnected);
            Application.DoEvents();
            Assert.True(remote.IsDisposed);
        }
    }
}
