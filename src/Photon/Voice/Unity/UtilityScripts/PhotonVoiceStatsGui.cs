/*
 * Draws an in-game voice statistics panel. On enable it takes the peer and stats from the
 * VoiceConnection on the same object. Each frame, Update turns the peer's traffic stats on only
 * while the panel toggle is set. OnGUI shows a draggable window whose own toggles pick which stat
 * lines appear.
 */
using ExitGames.Client.Photon;
using UnityEngine;

namespace Photon.Voice.Unity.UtilityScripts
{
    public class PhotonVoiceStatsGui : MonoBehaviour
    {
        private bool show;
        private bool showLevelMeter;
        private bool showLoss;
        private bool showJitterGraph;
        private bool showBuffers;
        private bool showEncoderAndLevels;

        /// <summary>
        /// Assigned back from GUI.Window on each draw, so the window keeps its dragged position.
        /// </summary>
        Rect statRect = new Rect(100, 50, 400, 100);
        int windowId = 126;

        private PhotonPeer statsPeer;
        private VoiceConnection voiceClient;
        private VoiceStatsData voiceStats;

        private void OnEnable()
        {
            // Needs a VoiceConnection on this GameObject; the peer and stats are cached once here,
            // not per frame.
            voiceClient = GetComponent<VoiceConnection>();
            statsPeer = voiceClient.Peer;
            voiceStats = voiceClient.Stats;
        }

        private void Update()
        {
            statsPeer.TrafficStatsEnabled = show;
        }

        private void OnGUI()
        {
            show = GUILayout.Toggle(show, "Voice stats");
            if (show)
            {
                statRect = GUI.Window(windowId, statRect, DrawStatsGui, "Voice stats");
            }
        }

        private void DrawStatsGui(int windowID)
        {
            showLevelMeter = GUILayout.Toggle(showLevelMeter, "Level meter");
            showLoss = GUILayout.Toggle(showLoss, "Loss");
            showJitterGraph = GUILayout.Toggle(showJitterGraph, "Jitter graph");
            showBuffers = GUILayout.Toggle(showBuffers, "Buffers");
            showEncoderAndLevels = GUILayout.Toggle(showEncoderAndLevels, "Encoder and levels");
            var levels = voiceStats.Levels;
            // One bar per 2048 of the peak sample, e.g. a peak of 32767 gives 15 bars.
            if (showLevelMeter) GUILayout.Label(new string('|', levels.MaxSample / 2048));
            if (showLoss) GUILayout.Label($"Lost {voiceStats.FramesLost} frames");
            // The bar count equals the jitter value, followed by an ms label.
            if (showJitterGraph) GUILayout.Label(new string('|', voiceStats.Jitter) + " ms");
            if (showBuffers) GUILayout.Label($"L {levels.LeftSample} R {levels.RightSample}");
            if (showEncoderAndLevels) GUILayout.Label($"{levels.MinSample} to {levels.MaxSample}, clipped: {levels.IsClipped}");
        }
    }
}
