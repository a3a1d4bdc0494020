// Stand-in for the Xam.Plugin.Connectivity package (not served here): only CrossConnectivity.Current.IsConnected,
// read from this machine's network interfaces. The servers the app talks to run on this machine, so a working
// loopback counts (Linux reports its state as unknown rather than up).
using System.Linq;
using System.Net.NetworkInformation;

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static Connectivity Current { get; } = new Connectivity();
    }

    public class Connectivity
    {
        public bool IsConnected => NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up
            || n.NetworkInterfaceType == NetworkInterfaceType.Loopback && n.OperationalStatus != OperationalStatus.Down);
    }
}
