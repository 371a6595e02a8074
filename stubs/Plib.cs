// Stand-in for the logger's transfer library (a device, which is not here): the flag of a
// running transfer and the transfer threads' signals.
using System.Threading;

namespace Plib
{
    public class API
    {
        public static int TransferActive = 0;
    }
}

public class THREADSIGNAL
{
    private static readonly ManualResetEvent[] signals = { new ManualResetEvent(false), new ManualResetEvent(false) };

    public static void ResetEvent(int i)
    {
        signals[i].Reset();
    }
}
