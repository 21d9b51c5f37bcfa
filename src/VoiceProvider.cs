/*
 * Declares a provider with a debug level and a stream writer, and an extension that adds a logging
 * toggle.
 */
using ExitGames.Client.Photon;

public interface IVoiceProvider
{
    DebugLevel Level { get; set; }

    VoiceStream Writer { get; }
}

public interface ILoggable : IVoiceProvider
{
    bool IsLoggingEnabled { get; set; }
}

public class VoiceStream { }
