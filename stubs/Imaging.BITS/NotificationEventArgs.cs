// Stand-in for Imaging.BITS.NotificationEventArgs, the data of a background transfer job's event.
using System;

namespace Imaging.BITS
{
    public class NotificationEventArgs : EventArgs
    {
    }
}
