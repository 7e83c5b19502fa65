/*
 * Defines two internal exception types with the same shape, each passing a message and an optional
 * inner exception to Exception's constructor.
 */
using System;

internal class ChainedException : Exception {
    public ChainedException(string message, Exception innerException) : base(message, innerException) {
    }
    /// <summary>
    /// InnerException stays null on this path.
    /// </summary>
    public ChainedException(string message) : base(message, null) {
    }
}

internal class ForwardedException : Exception {
    public ForwardedException(string message, Exception innerException) : base(message, innerException) {
    }
    public ForwardedException(string message) : base(message, null) {
    }
}
