using System;

namespace RalraRex.Push
{
    /// <summary>The kinds of push message a listener takes.</summary>
    [Flags]
    public enum PushType
    {
        None = 0,
        /// <summary>Upgrade and external drive licence messages.</summary>
        Update = 1,
        /// <summary>Everything else (open folder).</summary>
        Other = 2
    }
}
