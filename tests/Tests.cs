/*
 * Checks that ByteArrayUtil.BuildKey depends on argument order, and that ShortSampleBuffer tracks
 * its minimum and maximum across calls and keeps a clip seen in an earlier call. Also checks that
 * running Example with three clicked labels prints no lost frames and the tone's full range.
 */
using System;
using System.IO;
using Xunit;

public class Tests
{
    [Fact]
    public void SwappedPairsGiveDifferentKeys()
    {
        byte[] first = { 1 }, second = { 2 };
        Assert.NotEqual(ByteArrayUtil.BuildKey(first, second), ByteArrayUtil.BuildKey(second, first));
    }

    [Fact]
    public void ProcessTracksRangeOverBuffersAndKeepsClipped()
    {
        var buffer = new ShortSampleBuffer();
        buffer.Process(new short[] { short.MaxValue, 5 });
        buffer.Process(new short[] { -7, 3 });
        Assert.Equal(-7, buffer.MinSample);
        Assert.Equal(short.MaxValue, buffer.MaxSample);
        Assert.Equal(-7, buffer.LeftSample);
        Assert.True(buffer.IsClipped);
    }

    [Fact]
    public void ExampleShowsLossAndTheToneRange()
    {
        var screen = new StringWriter();
        // Redirecting Console lets the lines printed by the stub GUILayout be asserted.
        Console.SetOut(screen);
        Example.Main(new[] { "Voice stats", "Loss", "Encoder and levels" });
        Assert.Contains("Lost 0 frames", screen.ToString());
        Assert.Contains("-32767 to 32767", screen.ToString());
    }
}
