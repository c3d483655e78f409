/*
 * Exposes a user id, auth string, version and language as read-only values.
 */
using System;

namespace Rain.Data
{
    public interface IRainAPI
    {
        long UserID { get; }
        string Auth { get; }
        string Version { get; }
        string Language { get; }
    }
}
