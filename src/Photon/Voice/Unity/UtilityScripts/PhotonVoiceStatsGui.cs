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
        /// Starting window rectangle in GUI pixels: x 100, y 50, 400 wide, 100 tall.
        /// </summary>
        Rect statRect = new Rect(100, 50, 400, 100);
        /// <summary>
        /// Id passed to Unity's GUI.Window along with DrawStatsGui; it must differ from the ids of
        /// other windows drawn in the same OnGUI pass.
        /// </summary>
        int windowId = 126;

        private PhotonPeer statsPeer;
        private VoiceConnection voiceClient;
        private VoiceStatsData voiceStats;

        private void OnEnable()
        {
        }

        private void Update()
        {
        }

        private void OnGUI()
        {
        }

        private void DrawStatsGui(int windowID)
        {
        }
    }
}
