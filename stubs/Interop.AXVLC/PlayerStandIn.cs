/*
 * Plain stand-in for the media player's ActiveX object (class id
 * 9be31822-fdad-461b-ad51-be1d1c159921), a renderer that is not rebuilt here. It plays nothing:
 * it keeps the values set on it, reports its own assembly version and hands out one stand-in
 * sub-object each for audio, input, playlist, subtitle and video. Examples and tests plug it in
 * where COM would have created the player.
 */
namespace AXVLC
{
    public class PlayerStandIn : IVLCControl2
    {
        public bool AutoLoop { get; set; }
        public bool AutoPlay { get; set; }
        public string BaseURL { get; set; }
        public int StartTime { get; set; }
        public string MRL { get; set; }
        public string VersionInfo => "player stand-in " + GetType().Assembly.GetName().Version;
        public bool Visible { get; set; }
        public int Volume { get; set; }
        public uint BackColor { get; set; }
        public bool Toolbar { get; set; }
        public IVLCAudio audio { get; } = new PlayerPartStandIn("audio");
        public IVLCInput input { get; } = new PlayerPartStandIn("input");
        public IVLCPlaylist playlist { get; } = new PlayerPartStandIn("playlist");
        public IVLCSubtitle subtitle { get; } = new PlayerPartStandIn("subtitle");
        public IVLCVideo video { get; } = new PlayerPartStandIn("video");
    }

    /// <summary>Stand-in for one of the player's sub-objects; it knows only which one it is.</summary>
    public class PlayerPartStandIn : IVLCAudio, IVLCInput, IVLCPlaylist, IVLCSubtitle, IVLCVideo
    {
        private readonly string part;
        public PlayerPartStandIn(string part) { this.part = part; }
        public override string ToString() => part + " stand-in";
    }
}
