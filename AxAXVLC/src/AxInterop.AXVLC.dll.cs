/*
 * Wraps a COM player object in a Windows Forms AxHost control. The constructor names the COM
 * class, AttachInterfaces casts the created object to IVLCControl2 and stores it in ocx, and
 * CreateSink registers an AxVLCPlugin2EventMulticaster on that object's DVLCEvents connection
 * point. Every property except BackColor forwards straight to ocx and throws
 * InvalidActiveXStateException while ocx is still null, so these properties work only after the
 * host has created the COM object. Events travel the other way: the COM object calls a multicaster
 * method, which builds the argument object and calls the matching internal RaiseOn method here,
 * and that method invokes the subscribed .NET handlers. DetachSink later disconnects the sink
 * through the stored cookie.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxAXVLC
{
    /// <summary>
    /// An activex wrapper class for the control which does the actual work. 
    /// </summary>
    [AxHost.ClsidAttribute("{9be31822-fdad-461b-ad51-be1d1c159921}")]
    [DesignTimeVisible(true)]
    public class AxVLCPlugin2 : AxHost
    {
        /// <summary>
        /// Typed view of the hosted COM object, filled by AttachInterfaces. While it is null, the
        /// guarded properties below throw instead of forwarding.
        /// </summary>
        private AXVLC.IVLCControl2 ocx = null;
        /// <summary>
        /// Sink object handed to the COM connection point; its methods are what the COM object
        /// calls when it fires an event.
        /// </summary>
        private AxVLCPlugin2EventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection made in CreateSink; DetachSink needs it to disconnect the sink
        /// again.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Events that carry no data: the multicaster raises each one with a fresh, empty EventArgs
        /// and passes the control itself as sender.
        /// </summary>
        public event System.EventHandler play;
        public event System.EventHandler pause;
        public event System.EventHandler stop;
        public event System.EventHandler MediaPlayerNothingSpecial;
        public event System.EventHandler MediaPlayerOpening;
        public event System.EventHandler MediaPlayerBuffering;
        public event System.EventHandler MediaPlayerPlaying;
        public event System.EventHandler MediaPlayerPaused;
        public event System.EventHandler MediaPlayerForward;
        public event System.EventHandler MediaPlayerBackward;
        public event System.EventHandler MediaPlayerEncounteredError;
        public event System.EventHandler MediaPlayerEndReached;
        public event System.EventHandler MediaPlayerStopped;
        /// <summary>
        /// Events that carry one value from the COM callback (a time, a position or a flag),
        /// wrapped in a per-event argument object with its own delegate type.
        /// </summary>
        public event DVLCEvents_MediaPlayerTimeChangedEventHandler MediaPlayerTimeChanged;
        public event DVLCEvents_MediaPlayerPositionChangedEventHandler MediaPlayerPositionChanged;
        public event DVLCEvents_MediaPlayerSeekableChangedEventHandler MediaPlayerSeekableChanged;
        public event DVLCEvents_MediaPlayerPausableChangedEventHandler MediaPlayerPausableChanged;

        /// <summary>
        /// Passes the same class id as the ClsidAttribute above to AxHost, which uses it to create
        /// the COM object; until that happens ocx stays null.
        /// </summary>
        public AxVLCPlugin2() : 
            base("9be31822-fdad-461b-ad51-be1d1c159921")
        {
        }
        
        /// <summary>
        /// Each wrapped property follows one pattern: check ocx, throw InvalidActiveXStateException
        /// naming the property and whether a get or a set failed, otherwise read or write the same
        /// member on the COM object. Hidden serialization keeps the designer from writing these
        /// values into generated setup code.
        /// </summary>
        [DispId(108)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoLoop
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoLoop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoLoop;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoLoop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoLoop = value;
            }
        }
        
        /// <summary>
        /// Same guard-and-forward pattern as AutoLoop; a read or write before the COM object exists
        /// throws rather than returning a default.
        /// </summary>
        [DispId(107)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoPlay
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoPlay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoPlay;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoPlay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoPlay = value;
            }
        }
        
        /// <summary>
        /// String value forwarded as is to the COM object; this wrapper does no null or format
        /// checks of its own.
        /// </summary>
        [DispId(110)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string BaseURL
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BaseURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BaseURL;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BaseURL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BaseURL = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded unchanged; any range check is left to the COM object.
        /// </summary>
        [DispId(109)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StartTime
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StartTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StartTime;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StartTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StartTime = value;
            }
        }
        
        /// <summary>
        /// Forwarded unchanged to the COM object's MRL member, with the same null-ocx guard on both
        /// get and set.
        /// </summary>
        [DispId(106)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string MRL
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MRL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MRL;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MRL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MRL = value;
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so only the PropertyGet form of the exception can come
        /// from here.
        /// </summary>
        [DispId(unchecked(((int)(0x6002000A))))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VersionInfo
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VersionInfo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VersionInfo;
            }
        }
        
        /// <summary>
        /// Exposes the COM object's own Visible flag under another name, because Control.Visible on
        /// this class already refers to the host window.
        /// </summary>
        [DispId(100)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// Integer forwarded unchanged in both directions; this wrapper applies no clamping.
        /// </summary>
        [DispId(105)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Volume
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Volume", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Volume;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Volume", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Volume = value;
            }
        }
        
        /// <summary>
        /// Unlike the other properties, this one never throws on a null ocx. It falls back to the
        /// base Control color, and colors cross the COM boundary as OLE color values, hence the
        /// UInt32 alias.
        /// </summary>
        [Browsable(true)]
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            get
            {
                // The COM object's color is trusted only once it exists and AxHost reports its
                // properties as valid; otherwise the base value is returned.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // Stores the color on the base control first, so a value set before the COM object
                // exists is not lost, and the getter can still return it through the fallback
                // path.
                base.BackColor = value;
                if ((this.ocx != null))
                {
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Same guard-and-forward pattern as the other bool properties, reading and writing the COM
        /// object's Toolbar member.
        /// </summary>
        [DispId(111)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Toolbar
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Toolbar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Toolbar;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Toolbar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Toolbar = value;
            }
        }
        
        /// <summary>
        /// Returns the COM object's audio sub-object as is, with no wrapping; it is hidden from the
        /// property grid because it is an object, not an editable value.
        /// </summary>
        [DispId(unchecked(((int)(0x60020013))))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual AXVLC.IVLCAudio audio
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("audio", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.audio;
            }
        }
        
        /// <summary>
        /// Returns the COM input sub-object directly; callers work with the COM interface, not a
        /// .NET wrapper.
        /// </summary>
        [DispId(unchecked(((int)(0x60020014))))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual AXVLC.IVLCInput input
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("input", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.input;
            }
        }
        
        /// <summary>
        /// Returns the COM playlist sub-object directly and throws if the control has not yet
        /// created its COM object.
        /// </summary>
        [DispId(unchecked(((int)(0x60020015))))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual AXVLC.IVLCPlaylist playlist
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("playlist", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.playlist;
            }
        }
        
        /// <summary>
        /// Returns the COM subtitle sub-object directly under the same null-ocx guard.
        /// </summary>
        [DispId(unchecked(((int)(0x60020016))))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual AXVLC.IVLCSubtitle subtitle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("subtitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.subtitle;
            }
        }
        
        /// <summary>
        /// Returns the COM video sub-object directly under the same null-ocx guard.
        /// </summary>
        [DispId(unchecked(((int)(0x60020017))))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual AXVLC.IVLCVideo video
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("video", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.video;
            }
        }
        
        /// <summary>
        /// Connects the event sink to the COM object. It uses ocx, so it depends on
        /// AttachInterfaces having already stored it. Any exception is caught here, which leaves
        /// the control without forwarded events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxVLCPlugin2EventMulticaster(this);
                // The connection point is looked up by the DVLCEvents interface type; the returned
                // cookie is kept for DetachSink.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(AXVLC.DVLCEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink. If CreateSink failed and cookie is null, the resulting exception is
        /// caught here as well.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Obtains the COM object from AxHost and casts it to IVLCControl2. If the cast throws, the
        /// exception is discarded and ocx keeps its earlier value.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((AXVLC.IVLCControl2)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Each RaiseOn method invokes the event only when it has at least one subscriber; with
        /// none, the call does nothing. Sender and arguments are passed through unchanged from the
        /// multicaster.
        /// </summary>
        internal void RaiseOnplay(object sender, System.EventArgs e)
        {
            if ((this.play != null))
            {
                this.play(sender, e);
            }
        }
        
        internal void RaiseOnpause(object sender, System.EventArgs e)
        {
            if ((this.pause != null))
            {
                this.pause(sender, e);
            }
        }
        
        internal void RaiseOnstop(object sender, System.EventArgs e)
        {
            if ((this.stop != null))
            {
                this.stop(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerNothingSpecial(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerNothingSpecial != null))
            {
                this.MediaPlayerNothingSpecial(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerOpening(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerOpening != null))
            {
                this.MediaPlayerOpening(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerBuffering(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerBuffering != null))
            {
                this.MediaPlayerBuffering(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerPlaying(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerPlaying != null))
            {
                this.MediaPlayerPlaying(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerPaused(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerPaused != null))
            {
                this.MediaPlayerPaused(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerForward(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerForward != null))
            {
                this.MediaPlayerForward(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerBackward(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerBackward != null))
            {
                this.MediaPlayerBackward(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerEncounteredError(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerEncounteredError != null))
            {
                this.MediaPlayerEncounteredError(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerEndReached(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerEndReached != null))
            {
                this.MediaPlayerEndReached(sender, e);
            }
        }
        
        internal void RaiseOnMediaPlayerStopped(object sender, System.EventArgs e)
        {
            if ((this.MediaPlayerStopped != null))
            {
                this.MediaPlayerStopped(sender, e);
            }
        }
        
        /// <summary>
        /// Typed counterpart of the methods above; it passes the time-changed argument object
        /// through to subscribers untouched.
        /// </summary>
        internal void RaiseOnMediaPlayerTimeChanged(object sender, DVLCEvents_MediaPlayerTimeChangedEvent e)
        {
            if ((this.MediaPlayerTimeChanged != null))
            {
                this.MediaPlayerTimeChanged(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the position-changed argument object through to subscribers unchanged.
        /// </summary>
        internal void RaiseOnMediaPlayerPositionChanged(object sender, DVLCEvents_MediaPlayerPositionChangedEvent e)
        {
            if ((this.MediaPlayerPositionChanged != null))
            {
                this.MediaPlayerPositionChanged(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the seekable-changed argument object through to subscribers unchanged.
        /// </summary>
        internal void RaiseOnMediaPlayerSeekableChanged(object sender, DVLCEvents_MediaPlayerSeekableChangedEvent e)
        {
            if ((this.MediaPlayerSeekableChanged != null))
            {
                this.MediaPlayerSeekableChanged(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the pausable-changed argument object through to subscribers unchanged.
        /// </summary>
        internal void RaiseOnMediaPlayerPausableChanged(object sender, DVLCEvents_MediaPlayerPausableChangedEvent e)
        {
            if ((this.MediaPlayerPausableChanged != null))
            {
                this.MediaPlayerPausableChanged(sender, e);
            }
        }
    }
    
    /// <summary>
    /// A multicaster class that is responsible for broadcasting events to the clients that have
    ///subscribed for the events. 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxVLCPlugin2EventMulticaster : AXVLC.DVLCEvents
    {
        /// <summary>
        /// The control whose events this sink raises, supplied by CreateSink.
        /// </summary>
        private AxVLCPlugin2 parent;
        public AxVLCPlugin2EventMulticaster(AxVLCPlugin2 parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Each callback from the COM object builds a fresh EventArgs and passes the parent control
        /// as sender, so handlers see the control rather than this sink object.
        /// </summary>
        public virtual void play()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnplay(this.parent, e);
        }
        
        public virtual void pause()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnpause(this.parent, e);
        }
        
        public virtual void stop()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnstop(this.parent, e);
        }
        
        public virtual void MediaPlayerNothingSpecial()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerNothingSpecial(this.parent, e);
        }
        
        public virtual void MediaPlayerOpening()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerOpening(this.parent, e);
        }
        
        public virtual void MediaPlayerBuffering()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerBuffering(this.parent, e);
        }
        
        public virtual void MediaPlayerPlaying()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerPlaying(this.parent, e);
        }
        
        public virtual void MediaPlayerPaused()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerPaused(this.parent, e);
        }
        
        public virtual void MediaPlayerForward()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerForward(this.parent, e);
        }
        
        public virtual void MediaPlayerBackward()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerBackward(this.parent, e);
        }
        
        public virtual void MediaPlayerEncounteredError()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerEncounteredError(this.parent, e);
        }
        
        public virtual void MediaPlayerEndReached()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerEndReached(this.parent, e);
        }
        
        public virtual void MediaPlayerStopped()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnMediaPlayerStopped(this.parent, e);
        }
        
        /// <summary>
        /// The int from the COM callback is wrapped in a new argument object per call; for example,
        /// a callback with 1500 reaches subscribers as an event object built from 1500.
        /// </summary>
        public virtual void MediaPlayerTimeChanged(int time)
        {
            DVLCEvents_MediaPlayerTimeChangedEvent e = new DVLCEvents_MediaPlayerTimeChangedEvent(time);
            this.parent.RaiseOnMediaPlayerTimeChanged(this.parent, e);
        }
        
        /// <summary>
        /// Same wrapping as MediaPlayerTimeChanged, using the position value the COM object
        /// reported.
        /// </summary>
        public virtual void MediaPlayerPositionChanged(int position)
        {
            DVLCEvents_MediaPlayerPositionChangedEvent e = new DVLCEvents_MediaPlayerPositionChangedEvent(position);
            this.parent.RaiseOnMediaPlayerPositionChanged(this.parent, e);
        }
        
        /// <summary>
        /// Wraps the boolean from the COM callback in a new argument object before raising.
        /// </summary>
        public virtual void MediaPlayerSeekableChanged(bool seekable)
        {
            DVLCEvents_MediaPlayerSeekableChangedEvent e = new DVLCEvents_MediaPlayerSeekableChangedEvent(seekable);
            this.parent.RaiseOnMediaPlayerSeekableChanged(this.parent, e);
        }
        
        /// <summary>
        /// Wraps the boolean from the COM callback in a new argument object and raises it with the
        /// parent control as sender.
        /// </summary>
        public virtual void MediaPlayerPausableChanged(bool pausable)
        {
            DVLCEvents_MediaPlayerPausableChangedEvent e = new DVLCEvents_MediaPlayerPausableChangedEvent(pausable);
            this.parent.RaiseOnMediaPlayerPausableChanged(this.parent, e);
        }
    }
    
    /// <summary>
    /// Delegate declarations for the DVLCEvent_XXX event handlers. Clients can register their callbacks 
    /// with this delegate instances.
    /// </summary>
    public delegate void DVLCEvents_MediaPlayerTimeChangedEventHandler(object sender, DVLCEvents_MediaPlayerTimeChangedEvent e);
    
    /// <summary>
    /// Handler type for MediaPlayerPositionChanged, taking the control as sender and the wrapped
    /// position value.
    /// </summary>
    public delegate void DVLCEvents_MediaPlayerPositionChangedEventHandler(object sender, DVLCEvents_MediaPlayerPositionChangedEvent e);
    
    /// <summary>
    /// Handler type for MediaPlayerSeekableChanged, taking the control as sender and the wrapped
    /// flag.
    /// </summary>
    public delegate void DVLCEvents_MediaPlayerSeekableChangedEventHandler(object sender, DVLCEvents_MediaPlayerSeekableChangedEvent e);
    
    /// <summary>
    /// Handler type for MediaPlayerPausableChanged, taking the control as sender and the wrapped
    /// flag.
    /// </summary>
    public delegate void DVLCEvents_MediaPlayerPausableChangedEventHandler(object sender, DVLCEvents_MediaPlayerPausableChangedEvent e);
    
    /// <summary>
    /// Argument of MediaPlayerTimeChanged: the time the COM object reported.
    /// </summary>
    public class DVLCEvents_MediaPlayerTimeChangedEvent
    {
        
        public int time;
        
        public DVLCEvents_MediaPlayerTimeChangedEvent(int time)
        {
            this.time = time;
        }
    }
    
    /// <summary>
    /// Argument of MediaPlayerPositionChanged: the position the COM object reported.
    /// </summary>
    public class DVLCEvents_MediaPlayerPositionChangedEvent
    {
        
        public int position;
        
        public DVLCEvents_MediaPlayerPositionChangedEvent(int position)
        {
            this.position = position;
        }
    }
    
    /// <summary>
    /// Argument of MediaPlayerSeekableChanged: whether the media can now be sought.
    /// </summary>
    public class DVLCEvents_MediaPlayerSeekableChangedEvent
    {
        
        public bool seekable;
        
        public DVLCEvents_MediaPlayerSeekableChangedEvent(bool seekable)
        {
            this.seekable = seekable;
        }
    }
    
    /// <summary>
    /// Argument of MediaPlayerPausableChanged: whether the media can now be paused.
    /// </summary>
    public class DVLCEvents_MediaPlayerPausableChangedEvent
    {
        
        public bool pausable;
        
        public DVLCEvents_MediaPlayerPausableChangedEvent(bool pausable)
        {
            this.pausable = pausable;
        }
    }
}
