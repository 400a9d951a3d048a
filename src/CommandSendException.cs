using System;

namespace AlvaTro
{
    /// <summary>
    /// Thrown when a command cannot be sent to the reader or its reply does not arrive; callers
    /// take it as the signal to go offline.
    /// </summary>
    public class CommandSendException : Exception
    {
        public CommandSendException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Thrown when the reader closed the connection.
    /// </summary>
    public class RemoteClosedException : Exception
    {
        public RemoteClosedException(string message) : base(message)
        {
        }
    }
}
