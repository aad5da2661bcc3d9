/*
 * Stand-in for the media player's COM type library interop (namespace AXVLC, assembly
 * Interop.AXVLC), which cannot be had here. It holds only the members that AxVLCPlugin2 and its
 * event multicaster call.
 */
namespace AXVLC
{
    /// <summary>The player object's own interface, as AxVLCPlugin2 reads and writes it.</summary>
    public interface IVLCControl2
    {
        bool AutoLoop { get; set; }
        bool AutoPlay { get; set; }
        string BaseURL { get; set; }
        int StartTime { get; set; }
        string MRL { get; set; }
        string VersionInfo { get; }
        bool Visible { get; set; }
        int Volume { get; set; }
        /// <summary>An OLE colour.</summary>
        uint BackColor { get; set; }
        bool Toolbar { get; set; }
        IVLCAudio audio { get; }
        IVLCInput input { get; }
        IVLCPlaylist playlist { get; }
        IVLCSubtitle subtitle { get; }
        IVLCVideo video { get; }
    }

    /// <summary>The player's sub-objects; the wrapper hands them out and calls none of their members.</summary>
    public interface IVLCAudio { }
    public interface IVLCInput { }
    public interface IVLCPlaylist { }
    public interface IVLCSubtitle { }
    public interface IVLCVideo { }

    /// <summary>The event interface the player calls on the sink connected to its connection point.</summary>
    public interface DVLCEvents
    {
        void play();
        void pause();
        void stop();
        void MediaPlayerNothingSpecial();
        void MediaPlayerOpening();
        void MediaPlayerBuffering();
        void MediaPlayerPlaying();
        void MediaPlayerPaused();
        void MediaPlayerForward();
        void MediaPlayerBackward();
        void MediaPlayerEncounteredError();
        void MediaPlayerEndReached();
        void MediaPlayerStopped();
        void MediaPlayerTimeChanged(int time);
        void MediaPlayerPositionChanged(int position);
        void MediaPlayerSeekableChanged(bool seekable);
        void MediaPlayerPausableChanged(bool pausable);
    }
}
