// Plays the engine's part: one object with the components, Start, OnEnable, then one frame an argument.
using Photon.Voice.Unity;
using Photon.Voice.Unity.UtilityScripts;
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        var gameObject = new GameObject();
        gameObject.AddComponent<Recorder>();
        gameObject.AddComponent<TestTone>();
        gameObject.AddComponent<VoiceConnection>();
        gameObject.AddComponent<PhotonVoiceStatsGui>();
        gameObject.SendMessage("Start");
        gameObject.SendMessage("OnEnable");
        foreach (var clicked in args)
        {
            GUILayout.Clicked = clicked;
            gameObject.SendMessage("Update");
            gameObject.SendMessage("OnGUI");
        }
    }
}
