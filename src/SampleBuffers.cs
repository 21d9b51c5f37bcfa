/*
 * Holds a mono 48 kHz reader that fills buffers with a 440 Hz sine, and a short-sample buffer that
 * tracks minimum, peak, clipping and the last two samples of each processed buffer.
 */
using System;

internal class AudioFrameReader : BufferBase<float>, ISampleStream<float>, IDisposable, IAudioProcessor
{
    private double phase;
    private long sampleIndex;

    public int Channels
    {
        get { return 1; }
    }

    public int Frequency
    {
        get { return 48000; }
    }

    public string Codec
    {
        get { return null; }
    }

    public void Dispose() { }

    public bool ReadSamples(float[] buf)
    {
        for (var i = 0; i < buf.Length; i++, sampleIndex++)
        {
            buf[i] = (float)Math.Sin(phase);
            // Phase advances 2π·440/48000 ≈ 0.0576 rad per sample, so one cycle takes about 109
            // samples.
            phase += 2 * Math.PI * 440 / Frequency;
        }
        return true;
    }
}

public class ShortSampleBuffer : ChunkedBufferBase<short>, IDisposable
{
    public short LeftSample { get; set; }

    public short RightSample { get; set; }

    public short MinSample { get; private set; }

    public short MaxSample { get; private set; }

    public bool IsClipped { get; set; }

	public short[] Process(short[] buf)
	{
		foreach (var sample in buf)
		{
			// Min and max start at zero and are never reset, so they only widen across calls.
			MinSample = Math.Min(MinSample, sample);
			MaxSample = Math.Max(MaxSample, sample);
			IsClipped |= sample == short.MinValue || sample == short.MaxValue;
		}
		// Treats the final two samples as a left/right pair, so the buffer needs at least two
		// samples.
		LeftSample = buf[buf.Length - 2];
		RightSample = buf[buf.Length - 1];
		return buf;
	}

    public void Dispose() { }
}

public abstract class BufferBase<T> { }

public abstract class ChunkedBufferBase<T> : BufferBase<T> { }

public interface ISampleStream<T>
{
    int Channels { get; }
    int Frequency { get; }
    bool ReadSamples(T[] buf);
}

public interface IAudioProcessor { }
