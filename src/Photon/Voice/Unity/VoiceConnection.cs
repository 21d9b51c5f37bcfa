using ExitGames.Client.Photon;
using UnityEngine;

namespace Photon.Voice.Unity
{
    public class Recorder : MonoBehaviour
    {
        public ISampleStream<float> Source;
    }

    public class VoiceConnection : MonoBehaviour
    {
        public PhotonPeer Peer = new PhotonPeer();
        public VoiceStatsData Stats = new VoiceStatsData();
    }

    public class VoiceStatsData
    {
        public int FramesLost;
        public int Jitter;
        public ShortSampleBuffer Levels = new ShortSampleBuffer();
    }
}
