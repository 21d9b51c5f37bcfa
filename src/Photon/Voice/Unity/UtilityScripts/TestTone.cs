/*
 * Replaces the Recorder's source with a generated sine tone on start.
 */
using UnityEngine;

namespace Photon.Voice.Unity.UtilityScripts
{
    [RequireComponent(typeof(Recorder))]
    public class TestTone : MonoBehaviour
    {
        void Start()
        {
            GetComponent<Recorder>().Source = new AudioFrameReader();
        }
    }
}
