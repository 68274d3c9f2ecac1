// Stand-in for OpenNETCF's Led, which drives the notification LEDs (and so the vibration) of a
// Pocket PC. No registry serves OpenNETCF and this machine has no such device: each change is
// written to the console instead.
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
            System.Console.WriteLine("LED " + led + " " + state);
        }
    }
}
