/*
 * Hosts AxVLCPlugin2 the way a program would, doing by hand only the host's part that Mono's AxHost
 * lacks (creating the player object, calling the player's connection point).
 * Arguments, all optional: MRL Volume AutoPlay AutoLoop BaseURL StartTime CtlVisible Toolbar
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AxAXVLC;

class Program
{
    static void Main(string[] args)
    {
        string Arg(int index, string fallback) => args.Length > index ? args[index] : fallback;

        // Never shown: Mono's AxHost cannot create a window handle.
        var control = new AxVLCPlugin2();
        try
        {
            Console.WriteLine("MRL = " + control.MRL);
        }
        catch (AxHost.InvalidActiveXStateException e)
        {
            Console.WriteLine("Before the player exists: " + e);
        }
        control.BackColor = Color.DarkBlue;
        Console.WriteLine("BackColor before the player exists = " + control.BackColor);

        // COM's part: the player object AxHost would have created, then the control's own cast.
        var player = new AXVLC.PlayerStandIn();
        typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, player);
        typeof(AxVLCPlugin2).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);

        control.MRL = Arg(0, "file:///media/clip.mp4");
        control.Volume = int.Parse(Arg(1, "80"));
        control.AutoPlay = bool.Parse(Arg(2, "true"));
        control.AutoLoop = bool.Parse(Arg(3, "false"));
        control.BaseURL = Arg(4, "file:///media/");
        control.StartTime = int.Parse(Arg(5, "0"));
        control.CtlVisible = bool.Parse(Arg(6, "true"));
        control.Toolbar = bool.Parse(Arg(7, "true"));
        Console.WriteLine("MRL = " + control.MRL);
        Console.WriteLine("Volume = " + control.Volume);
        Console.WriteLine("AutoPlay = " + control.AutoPlay);
        Console.WriteLine("AutoLoop = " + control.AutoLoop);
        Console.WriteLine("BaseURL = " + control.BaseURL);
        Console.WriteLine("StartTime = " + control.StartTime);
        Console.WriteLine("CtlVisible = " + control.CtlVisible);
        Console.WriteLine("Toolbar = " + control.Toolbar);
        Console.WriteLine("VersionInfo = " + control.VersionInfo);
        Console.WriteLine("Sub-objects: {0}, {1}, {2}, {3}, {4}", control.audio, control.input, control.playlist, control.subtitle, control.video);

        control.MediaPlayerOpening += (sender, e) => Console.WriteLine("Event: opening");
        control.MediaPlayerPlaying += (sender, e) => Console.WriteLine("Event: playing");
        control.MediaPlayerTimeChanged += (sender, e) => Console.WriteLine("Event: time changed to " + e.time);
        control.MediaPlayerPositionChanged += (sender, e) => Console.WriteLine("Event: position changed to " + e.position);
        control.MediaPlayerSeekableChanged += (sender, e) => Console.WriteLine("Event: seekable " + e.seekable);
        control.MediaPlayerPausableChanged += (sender, e) => Console.WriteLine("Event: pausable " + e.pausable);
        control.MediaPlayerEndReached += (sender, e) => Console.WriteLine("Event: end reached");

        // The player's part: what it would call through its connection point.
        var sink = new AxVLCPlugin2EventMulticaster(control);
        sink.MediaPlayerOpening();
        sink.MediaPlayerSeekableChanged(true);
        sink.MediaPlayerPausableChanged(true);
        sink.MediaPlayerPlaying();
        sink.MediaPlayerTimeChanged(1500);
        sink.MediaPlayerPositionChanged(25);
        sink.MediaPlayerEndReached();
    }
}
