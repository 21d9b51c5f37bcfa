/*
 * Each Update reads one 20 ms frame from the sample source of the Recorder on the same object. It
 * stores how far the time since the last Update strays from 20 ms and counts failed reads as lost
 * frames. It then feeds the frame, scaled to 16-bit, into a level tracker.
 */
using System;
using ExitGames.Client.Photon;
using UnityEngine;

namespace Photon.Voice.Unity
{
    public class Recorder : MonoBehaviour
    {
        public ISampleStream<float> Source;
    }

    /// <summary>
    /// Each frame reads one 20 ms frame from the Recorder beside it, counting jitter, lost frames and levels.
    /// </summary>
    public class VoiceConnection : MonoBehaviour
    {
        public PhotonPeer Peer = new PhotonPeer();
        public VoiceStatsData Stats = new VoiceStatsData();
        private int previousTime = Environment.TickCount;

        private void Update()
        {
            var source = GetComponent<Recorder>().Source;
            // Frequency / 50 is one 20 ms frame, so 48000 Hz stereo gives 960 * 2 = 1920 floats.
            var frame = new float[source.Frequency / 50 * source.Channels];
            var time = Environment.TickCount;
            Stats.Jitter = Math.Abs(time - previousTime - 20);
            previousTime = time;
            if (!source.ReadSamples(frame))
            {
                Stats.FramesLost++;
            }
            Stats.Levels.Process(Array.ConvertAll(frame, sample => (short)(sample * short.MaxValue)));
        }
    }

    public class VoiceStatsData
    {
        public int FramesLost;
        public int Jitter;
        public ShortSampleBuffer Levels = new ShortSampleBuffer();
    }
}
