/*
 * Declares audio contracts: a disposable source exposing format, position and length, a typed
 * reader extending it, and a byte writer.
 */
using System;

public interface IAudioSource : IDisposable
{
    bool IsActive { get; }
    AudioFormat Format { get; }
    long Position { get; set; }
    long Length { get; }
}

public interface IBufferReader<in T> : IAudioSource, IDisposable
{
    int ReadBuffer(T[] buf, int offset, int length);
}

public interface IByteWriter
{
    void WriteBytes(byte[] buf, int offset, int length);
}

public class AudioFormat { }
