/*
 * Carries why the channel reported its connection as closed.
 */
using System;

namespace ElvoNo.IO
{
    public class ConnectionClosedEventArgs : EventArgs
    {
        public ConnectionClosedReason Reason { get; set; }
    }
}
