/*
 * Serializable flags for echo cancellation, gain control and noise suppression; the last two
 * default on.
 */
using System;
using UnityEngine;

namespace Photon.Voice.Unity
{
    [Serializable]
    public class NativeAndroidMicrophoneSettings
    {
        public bool AcousticEchoCancellation = false;
        public bool AutomaticGainControl = true;
        public bool NoiseSuppression = true;
    }
}
