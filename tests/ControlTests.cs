using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AxAXVLC;
using Xunit;

public class ControlTests
{
    /// <summary>
    /// The exception text must contain the property name with matching case, but kind is matched
    /// ignoring case, so "Get" also matches "get".
    /// </summary>
    static void AssertNoPlayer(string name, string kind, Action use)
    {
        var e = Assert.Throws<AxHost.InvalidActiveXStateException>(use);
        Assert.Contains(name, e.ToString());
        Assert.Contains(kind, e.ToString(), StringComparison.OrdinalIgnoreCase);
    }

    [Fact]
    public void WrappedPropertiesThrowWhileNoPlayerExists()
    {
        // No player is ever attached to this control, so every wrapped member below should fail.
        var control = new AxVLCPlugin2();
        AssertNoPlayer("AutoLoop", "Get", () => _ = control.AutoLoop);
        AssertNoPlayer("AutoPlay", "Get", () => _ = control.AutoPlay);
        AssertNoPlayer("BaseURL", "Get", () => _ = control.BaseURL);
        AssertNoPlayer("StartTime", "Get", () => _ = control.StartTime);
        AssertNoPlayer("MRL", "Get", () => _ = control.MRL);
        AssertNoPlayer("VersionInfo", "Get", () => _ = control.VersionInfo);
        // CtlVisible is the control's name for the player's Visible, as the forwarding test shows.
        AssertNoPlayer("CtlVisible", "Get", () => _ = control.CtlVisible);
        AssertNoPlayer("Volume", "Get", () => _ = control.Volume);
        AssertNoPlayer("Toolbar", "Get", () => _ = control.Toolbar);
        AssertNoPlayer("audio", "Get", () => _ = control.audio);
        AssertNoPlayer("input", "Get", () => _ = control.input);
        AssertNoPlayer("playlist", "Get", () => _ = control.playlist);
        AssertNoPlayer("subtitle", "Get", () => _ = control.subtitle);
        AssertNoPlayer("video", "Get", () => _ = control.video);

        // Only setters are checked here; VersionInfo and the five sub-objects have no setter on
        // the player's interface.
        AssertNoPlayer("AutoLoop", "Set", () => control.AutoLoop = true);
        AssertNoPlayer("AutoPlay", "Set", () => control.AutoPlay = true);
        AssertNoPlayer("BaseURL", "Set", () => control.BaseURL = "file:///media/");
        AssertNoPlayer("StartTime", "Set", () => control.StartTime = 5);
        AssertNoPlayer("MRL", "Set", () => control.MRL = "clip.mp4");
        AssertNoPlayer("CtlVisible", "Set", () => control.CtlVisible = true);
        AssertNoPlayer("Volume", "Set", () => control.Volume = 50);
        AssertNoPlayer("Toolbar", "Set", () => control.Toolbar = true);
    }

    [Fact]
    public void PlayerCallbacksRaiseTheMatchingEventsWithTheControlAsSender()
    {
        var control = new AxVLCPlugin2();
        var raised = new List<string>();
        // Builds a separate handler for each name, so the recorded list shows which event fired
        // and in what order.
        EventHandler plain(string name) => (sender, e) => { Assert.Same(control, sender); raised.Add(name); };
        control.play += plain("play");
        control.pause += plain("pause");
        control.stop += plain("stop");
        control.MediaPlayerNothingSpecial += plain("NothingSpecial");
        control.MediaPlayerOpening += plain("Opening");
        control.MediaPlayerBuffering += plain("Buffering");
        control.MediaPlayerPlaying += plain("Playing");
        control.MediaPlayerPaused += plain("Paused");
        control.MediaPlayerForward += plain("Forward");
        control.MediaPlayerBackward += plain("Backward");
        control.MediaPlayerEncounteredError += plain("EncounteredError");
        control.MediaPlayerEndReached += plain("EndReached");
        control.MediaPlayerStopped += plain("Stopped");
        // Typed events record their argument as well, so the test also proves the value reaches
        // the event, e.g. 1500 becomes "Time 1500".
        control.MediaPlayerTimeChanged += (sender, e) => { Assert.Same(control, sender); raised.Add("Time " + e.time); };
        control.MediaPlayerPositionChanged += (sender, e) => { Assert.Same(control, sender); raised.Add("Position " + e.position); };
        control.MediaPlayerSeekableChanged += (sender, e) => { Assert.Same(control, sender); raised.Add("Seekable " + e.seekable); };
        control.MediaPlayerPausableChanged += (sender, e) => { Assert.Same(control, sender); raised.Add("Pausable " + e.pausable); };

        // Declared as DVLCEvents so that each call goes through the interface the player itself
        // would call.
        AXVLC.DVLCEvents player = new AxVLCPlugin2EventMulticaster(control);
        player.play();
        player.pause();
        player.stop();
        player.MediaPlayerNothingSpecial();
        player.MediaPlayerOpening();
        player.MediaPlayerBuffering();
        player.MediaPlayerPlaying();
        player.MediaPlayerPaused();
        player.MediaPlayerForward();
        player.MediaPlayerBackward();
        player.MediaPlayerEncounteredError();
        player.MediaPlayerEndReached();
        player.MediaPlayerStopped();
        player.MediaPlayerTimeChanged(1500);
        player.MediaPlayerPositionChanged(42);
        player.MediaPlayerSeekableChanged(true);
        player.MediaPlayerPausableChanged(false);

        // The expected list follows the call order, so each callback must raise exactly its own
        // event once; bools print as "True" and "False".
        Assert.Equal(new[] { "play", "pause", "stop", "NothingSpecial", "Opening", "Buffering", "Playing",
            "Paused", "Forward", "Backward", "EncounteredError", "EndReached", "Stopped",
            "Time 1500", "Position 42", "Seekable True", "Pausable False" }, raised);
    }

    [Fact]
    public void CallbacksWithNoSubscriberDoNothing()
    {
        // No handler is attached, and the test passes only if neither call throws.
        var player = new AxVLCPlugin2EventMulticaster(new AxVLCPlugin2());
        player.MediaPlayerPlaying();
        player.MediaPlayerTimeChanged(1500);
    }

    [Fact]
    public void PropertiesForwardToThePlayerOnceAttachInterfacesHasRun()
    {
        var control = new AxVLCPlugin2();
        var player = new AXVLC.PlayerStandIn();
        // The host's part that Mono's AxHost lacks: the created player object, then the control's own cast.
        typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, player);
        // Invoke takes null because AttachInterfaces has no parameters.
        typeof(AxVLCPlugin2).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, null);

        // Two rounds of flags, so that each flag has its own pair of values and no two can be mixed up.
        foreach (var (loop, play, visible, toolbar) in new[] { (true, false, true, false), (false, true, true, false) })
        {
            control.AutoLoop = loop;
            control.AutoPlay = play;
            control.CtlVisible = visible;
            control.Toolbar = toolbar;
            Assert.Equal((loop, play, visible, toolbar), (player.AutoLoop, player.AutoPlay, player.Visible, player.Toolbar));
            Assert.Equal((loop, play, visible, toolbar), (control.AutoLoop, control.AutoPlay, control.CtlVisible, control.Toolbar));
        }
        control.BaseURL = "file:///media/";
        control.StartTime = 12;
        control.MRL = "clip.mp4";
        control.Volume = 70;
        // Each property gets a distinct value, so two properties swapped in the wrapper would fail
        // this check.
        Assert.Equal(("file:///media/", 12, "clip.mp4", 70), (player.BaseURL, player.StartTime, player.MRL, player.Volume));
        Assert.Equal(("file:///media/", 12, "clip.mp4", 70), (control.BaseURL, control.StartTime, control.MRL, control.Volume));
        Assert.Equal(player.VersionInfo, control.VersionInfo);
        // Assert.Same requires the control to hand out the player's own sub-object instances.
        Assert.Same(player.audio, control.audio);
        Assert.Same(player.input, control.input);
        Assert.Same(player.playlist, control.playlist);
        Assert.Same(player.subtitle, control.subtitle);
        Assert.Same(player.video, control.video);
    }

    [Fact]
    public void BackColorKeepsTheColourSetWhileNoPlayerExists()
    {
        var control = new AxVLCPlugin2();
        // Set with no player attached. Unlike the wrapped properties, BackColor must neither throw
        // nor lose the value.
        control.BackColor = Color.DarkBlue;
        Assert.Equal(Color.DarkBlue, control.BackColor);
    }
}
