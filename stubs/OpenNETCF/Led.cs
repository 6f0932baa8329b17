// Stand-in for OpenNETCF.WindowsCE.Notification.Led, the Windows CE library that drives the
// phone's notification LEDs and vibration. That library and its device do not exist here, so
// each call only writes one line such as "LED 1 On" to standard output.
using System;

namespace OpenNETCF.WindowsCE.Notification
{
    public class Led
    {
        public enum LedState
        {
            Off,
            On
        }

        public void SetLedStatus(int led, LedState state)
        {
            Console.WriteLine("LED " + led + " " + state);
        }
    }
}
