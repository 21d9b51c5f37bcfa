// Stands in for the network client library, whose peer has no server here.
namespace ExitGames.Client.Photon
{
    public enum DebugLevel { }

    public class PhotonPeer
    {
        public bool TrafficStatsEnabled { get; set; }
    }
}
