/*
 * Holds a connection flag that forceDisconnectVPN only clears.
 */
namespace TelraNex
{
    public class VPNManager
    {
        public bool vpnConnected;

        public void forceDisconnectVPN()
        {
            vpnConnected = false;
        }
    }
}
