/*
 * Wraps a native player object, held as the raw pointer `player`, in a managed class with .NET
 * events, properties and playback commands. The constructor gets the native object from
 * InitPlayer. For each native notification it builds a delegate, keeps that delegate alive with a
 * GCHandle and writes its function pointer into a fixed slot of the native object, so native code
 * can call the On methods, which raise the matching events. Properties read and write native
 * fields at fixed byte offsets, and commands pass the pointer to Module1 functions. Every property
 * and command checks the pointer first.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace jalbeNex.Player
{
    /// <summary>
    /// Event payload for SaveVideoProgress. It carries the int from the native progress callback
    /// unchanged, and its internal constructor means only this assembly creates instances;
    /// OnSaveVideoProgress is where that happens below.
    /// </summary>
    public class SaveVideoProgressArgs : global::System.EventArgs
    {
        private int progress;

        /// <summary>
        /// Read-only and unchecked. Whatever integer native code passed, whether 42, 0 or negative,
        /// reaches handlers as is.
        /// </summary>
        public int Progress
        {
            get
            {
                return progress;
            }
        }

        internal SaveVideoProgressArgs(int progress)
        {
            this.progress = progress;
        }
    }

    public unsafe partial class PlayerBase : global::System.IDisposable
    {
        /// <summary>
        /// Callback signatures handed to native code. All of them except DlgSaveVideoProgress take
        /// no arguments, so the events they feed carry nothing beyond the sender and an empty
        /// EventArgs.
        /// </summary>
        private delegate void DlgFrameTimeChanged();
        
        /// <summary>
        /// The only callback with a payload. Its int becomes SaveVideoProgressArgs.Progress in
        /// OnSaveVideoProgress.
        /// </summary>
        private delegate void DlgSaveVideoProgress(int progress);
        
        private delegate void DlgSecondChanged();
        
        private delegate void DlgVideoEnded();
        
        private delegate void DlgVideoLoaded();
        
        private delegate void DlgVideoPaused();
        
        private delegate void DlgVideoStarted();
        
        /// <summary>
        /// Each handle keeps one callback delegate reachable. Without it the garbage collector
        /// could reclaim the delegate while native code still holds its function pointer, and a
        /// later callback would jump into freed code.
        /// </summary>
        private global::System.Runtime.InteropServices.GCHandle gchFrameTimeChanged;

        private global::System.Runtime.InteropServices.GCHandle gchSaveVideoProgress;

        private global::System.Runtime.InteropServices.GCHandle gchSecondChanged;

        private global::System.Runtime.InteropServices.GCHandle gchVideoEnded;

        private global::System.Runtime.InteropServices.GCHandle gchVideoLoaded;

        private global::System.Runtime.InteropServices.GCHandle gchVideoPaused;

        private global::System.Runtime.InteropServices.GCHandle gchVideoStarted;

        private string videoPath;

        /// <summary>
        /// Backing delegate for VideoLoaded. The accessors below replace it, and OnVideoLoaded and
        /// raise_VideoLoaded read it.
        /// </summary>
        private global::System.EventHandler<global::System.EventArgs> videoLoadedHandler;

        public event global::System.EventHandler<global::System.EventArgs> VideoLoaded
        {
            // Synchronized makes each add and remove lock on this instance. Because
            // Delegate.Combine returns a new delegate that is then stored, two threads subscribing
            // at once could otherwise both read the old value and lose one subscriber.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                videoLoadedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Combine(videoLoadedHandler, value); 
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                videoLoadedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Remove(videoLoadedHandler, value); 
            }
        }
        /// <summary>
        /// Raises VideoLoaded with a sender and args chosen by the caller. Copying the field into a
        /// local first means that a handler removed on another thread between the null check and
        /// the call cannot cause a NullReferenceException.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        protected void raise_VideoLoaded(object value0, global::System.EventArgs value1)
        {
            global::System.EventHandler<global::System.EventArgs> handler = videoLoadedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for VideoStarted. Native code reaches it through the pointer written at
        /// offset 12 and OnVideoStarted.
        /// </summary>
        private global::System.EventHandler<global::System.EventArgs> videoStartedHandler;

        public event global::System.EventHandler<global::System.EventArgs> VideoStarted
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                videoStartedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Combine(videoStartedHandler, value); 
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                videoStartedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Remove(videoStartedHandler, value); 
            }
        }
        /// <summary>
        /// Lets a subclass fire VideoStarted with its own sender and args. OnVideoStarted, by
        /// contrast, always passes this and a fresh EventArgs.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        protected void raise_VideoStarted(object value0, global::System.EventArgs value1)
        {
            global::System.EventHandler<global::System.EventArgs> handler = videoStartedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for VideoPaused, fed through the offset 16 slot and OnVideoPaused.
        /// Pause does not raise it directly.
        /// </summary>
        private global::System.EventHandler<global::System.EventArgs> videoPausedHandler;

        public event global::System.EventHandler<global::System.EventArgs> VideoPaused
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                videoPausedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Combine(videoPausedHandler, value); 
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                videoPausedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Remove(videoPausedHandler, value); 
            }
        }
        /// <summary>
        /// Protected, so derived classes can raise VideoPaused without going through the native
        /// callback.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        protected void raise_VideoPaused(object value0, global::System.EventArgs value1)
        {
            global::System.EventHandler<global::System.EventArgs> handler = videoPausedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for VideoEnded, fed through the offset 20 slot. IsVideoEnded reads a
        /// native flag at offset 96 rather than tracking this event.
        /// </summary>
        private global::System.EventHandler<global::System.EventArgs> videoEndedHandler;

        public event global::System.EventHandler<global::System.EventArgs> VideoEnded
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                videoEndedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Combine(videoEndedHandler, value); 
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                videoEndedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Remove(videoEndedHandler, value); 
            }
        }
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        protected void raise_VideoEnded(object value0, global::System.EventArgs value1)
        {
            global::System.EventHandler<global::System.EventArgs> handler = videoEndedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for SecondChanged, fed through the offset 24 slot. The event carries no
        /// time value; CurrentTime holds the native position.
        /// </summary>
        private global::System.EventHandler<global::System.EventArgs> secondChangedHandler;

        public event global::System.EventHandler<global::System.EventArgs> SecondChanged
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                secondChangedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Combine(secondChangedHandler, value); 
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                secondChangedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Remove(secondChangedHandler, value); 
            }
        }
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        protected void raise_SecondChanged(object value0, global::System.EventArgs value1)
        {
            global::System.EventHandler<global::System.EventArgs> handler = secondChangedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for FrameTimeChanged, fed through the offset 28 slot. Setting the
        /// FrameTime property writes the native field directly and does not raise this event.
        /// </summary>
        private global::System.EventHandler<global::System.EventArgs> frameTimeChangedHandler;

        public event global::System.EventHandler<global::System.EventArgs> FrameTimeChanged
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                frameTimeChangedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Combine(frameTimeChangedHandler, value); 
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                frameTimeChangedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Remove(frameTimeChangedHandler, value); 
            }
        }
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        protected void raise_FrameTimeChanged(object value0, global::System.EventArgs value1)
        {
            global::System.EventHandler<global::System.EventArgs> handler = frameTimeChangedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for SaveVideoProgress, fed through the offset 32 slot.
        /// OnSaveVideoProgress wraps each reported int in a new SaveVideoProgressArgs.
        /// </summary>
        private global::System.EventHandler<global::jalbeNex.Player.SaveVideoProgressArgs> saveVideoProgressHandler;

        public event global::System.EventHandler<global::jalbeNex.Player.SaveVideoProgressArgs> SaveVideoProgress
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                saveVideoProgressHandler = (global::System.EventHandler<global::jalbeNex.Player.SaveVideoProgressArgs>) global::System.Delegate.Combine(saveVideoProgressHandler, value); 
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                saveVideoProgressHandler = (global::System.EventHandler<global::jalbeNex.Player.SaveVideoProgressArgs>) global::System.Delegate.Remove(saveVideoProgressHandler, value); 
            }
        }
        /// <summary>
        /// Unlike OnSaveVideoProgress, this takes a ready-made args object, so a subclass can
        /// report progress without a native call.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        protected void raise_SaveVideoProgress(object value0, global::jalbeNex.Player.SaveVideoProgressArgs value1)
        {
            global::System.EventHandler<global::jalbeNex.Player.SaveVideoProgressArgs> handler = saveVideoProgressHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Native player returned by InitPlayer, possibly null. Each accessor below copies it into
        /// a local and checks that local before touching memory. A null pointer makes reads return
        /// false or 0.0 and makes commands do nothing.
        /// </summary>
        protected global::icv.player.PlayerBase* player;

        /// <summary>
        /// Callbacks are wired only when InitPlayer returns a non-null object. Otherwise no handles
        /// are allocated and the instance stays inert, with every property at its default.
        /// </summary>
        public unsafe PlayerBase(string windowName)
        {
            global::icv.player.PlayerBase* nativePlayer = InitPlayer(windowName);
            player = nativePlayer;
            if (nativePlayer != null)
            {
                // Each callback follows the same three steps: create the delegate, store a
                // GCHandle to it in a field, then write its function pointer into the native
                // object. The handle must exist before native code can call the pointer, because
                // GetFunctionPointerForDelegate alone does not keep the delegate alive.
                global::jalbeNex.Player.PlayerBase.DlgVideoLoaded dlgVideoLoaded = new global::jalbeNex.Player.PlayerBase.DlgVideoLoaded(OnVideoLoaded);
                global::System.Runtime.InteropServices.GCHandle gchVideoLoaded = global::System.Runtime.InteropServices.GCHandle.Alloc(dlgVideoLoaded);
                this.gchVideoLoaded = gchVideoLoaded;
                // The slots sit 4 bytes apart (8, 12, 16 up to 32), so these seven pointer writes
                // stay separate only while pointers are 4 bytes wide.
                global::System.IntPtr ptrVideoLoaded = global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(dlgVideoLoaded);
                *(void**)((byte*)nativePlayer + 8) = ptrVideoLoaded.ToPointer();
                global::jalbeNex.Player.PlayerBase.DlgVideoStarted dlgVideoStarted = new global::jalbeNex.Player.PlayerBase.DlgVideoStarted(OnVideoStarted);
                global::System.Runtime.InteropServices.GCHandle gchVideoStarted = global::System.Runtime.InteropServices.GCHandle.Alloc(dlgVideoStarted);
                this.gchVideoStarted = gchVideoStarted;
                global::System.IntPtr ptrVideoStarted = global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(dlgVideoStarted);
                *(void**)((byte*)nativePlayer + 12) = ptrVideoStarted.ToPointer();
                global::jalbeNex.Player.PlayerBase.DlgVideoPaused dlgVideoPaused = new global::jalbeNex.Player.PlayerBase.DlgVideoPaused(OnVideoPaused);
                global::System.Runtime.InteropServices.GCHandle gchVideoPaused = global::System.Runtime.InteropServices.GCHandle.Alloc(dlgVideoPaused);
                this.gchVideoPaused = gchVideoPaused;
                global::System.IntPtr ptrVideoPaused = global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(dlgVideoPaused);
                *(void**)((byte*)nativePlayer + 16) = ptrVideoPaused.ToPointer();
                global::jalbeNex.Player.PlayerBase.DlgVideoEnded dlgVideoEnded = new global::jalbeNex.Player.PlayerBase.DlgVideoEnded(OnVideoEnded);
                global::System.Runtime.InteropServices.GCHandle gchVideoEnded = global::System.Runtime.InteropServices.GCHandle.Alloc(dlgVideoEnded);
                this.gchVideoEnded = gchVideoEnded;
                global::System.IntPtr ptrVideoEnded = global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(dlgVideoEnded);
                *(void**)((byte*)nativePlayer + 20) = ptrVideoEnded.ToPointer();
                global::jalbeNex.Player.PlayerBase.DlgSecondChanged dlgSecondChanged = new global::jalbeNex.Player.PlayerBase.DlgSecondChanged(OnSecondChanged);
                global::System.Runtime.InteropServices.GCHandle gchSecondChanged = global::System.Runtime.InteropServices.GCHandle.Alloc(dlgSecondChanged);
                this.gchSecondChanged = gchSecondChanged;
                global::System.IntPtr ptrSecondChanged = global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(dlgSecondChanged);
                *(void**)((byte*)nativePlayer + 24) = ptrSecondChanged.ToPointer();
                global::jalbeNex.Player.PlayerBase.DlgFrameTimeChanged dlgFrameTimeChanged = new global::jalbeNex.Player.PlayerBase.DlgFrameTimeChanged(OnFrameTimeChanged);
                global::System.Runtime.InteropServices.GCHandle gchFrameTimeChanged = global::System.Runtime.InteropServices.GCHandle.Alloc(dlgFrameTimeChanged);
                this.gchFrameTimeChanged = gchFrameTimeChanged;
                global::System.IntPtr ptrFrameTimeChanged = global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(dlgFrameTimeChanged);
                *(void**)((byte*)nativePlayer + 28) = ptrFrameTimeChanged.ToPointer();
                global::jalbeNex.Player.PlayerBase.DlgSaveVideoProgress dlgSaveVideoProgress = new global::jalbeNex.Player.PlayerBase.DlgSaveVideoProgress(OnSaveVideoProgress);
                global::System.Runtime.InteropServices.GCHandle gchSaveVideoProgress = global::System.Runtime.InteropServices.GCHandle.Alloc(dlgSaveVideoProgress);
                this.gchSaveVideoProgress = gchSaveVideoProgress;
                global::System.IntPtr ptrSaveVideoProgress = global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(dlgSaveVideoProgress);
                *(void**)((byte*)nativePlayer + 32) = ptrSaveVideoProgress.ToPointer();
                // Runs a full collection right after wiring. The handle fields keep all seven
                // delegates reachable through it.
                global::System.GC.Collect();
            }
        }

        /// <summary>
        /// Write-only. It passes the raw handle value, converted to a pointer, to Module1.drv
        /// together with the native player; with no native player the value is dropped.
        /// </summary>
        public unsafe global::System.IntPtr PlayerHandle
        {
            set
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    global::Module1.drv((global::icv.player.PlayerBase*)(nativePlayer), ((global::System.IntPtr)value).ToPointer());
                }
            }
        }

        /// <summary>
        /// Write-only. It forwards Width and Height as separate ints to Module1.drw with no check,
        /// so a 0x0 or negative size is passed on unchanged.
        /// </summary>
        public unsafe global::System.Drawing.Size PlayerSize
        {
            set
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    global::Module1.drw(nativePlayer, value.Width, value.Height);
                }
            }
        }

        /// <summary>
        /// Reads the one-byte flag at offset 93, where any nonzero byte counts as true. It also
        /// returns false with no native player, so false cannot tell "not loaded" apart from "no
        /// player".
        /// </summary>
        public unsafe bool IsVideoLoaded
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    return *(byte*)((byte*)nativePlayer + 93) != 0;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Target of the offset 32 callback. The sender is always this, and an args object is
        /// allocated only when at least one handler is subscribed.
        /// </summary>
        private void OnSaveVideoProgress(int progress)
        {
            global::System.EventHandler<global::jalbeNex.Player.SaveVideoProgressArgs> handler = saveVideoProgressHandler;
            if (handler != null)
            {
                handler(this, new global::jalbeNex.Player.SaveVideoProgressArgs(progress));
            }
        }
        
        /// <summary>
        /// Only the disposing path does any work, by calling feh; a call with false does nothing
        /// here. The GCHandle fields are not touched by this method.
        /// </summary>
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                feh();
            }
        }
        
        /// <summary>
        /// Runs Dispose(true), then tells the GC not to run a finalizer for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Flag byte at offset 96, which sits between IsPlaying's byte at 94 and StartTime's double
        /// at 104. Returns false with no native player.
        /// </summary>
        public unsafe bool IsVideoEnded
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    return *(byte*)((byte*)nativePlayer + 96) != 0;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Flag byte at offset 94. Play starts its work on a pool thread, so right after Play
        /// returns this may still read false.
        /// </summary>
        public unsafe bool IsPlaying
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    return *(byte*)((byte*)nativePlayer + 94) != 0;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Double at offset 104, re-read from native memory on each call with nothing cached. With
        /// no native player it returns 0.0, the same as a stored zero.
        /// </summary>
        public unsafe double StartTime
        {
            get
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    return *(double*)((byte*)nativePlayer + 104);
                }
                else
                {
                    return 0.0;
                }
            }
        }

        /// <summary>
        /// Double at offset 112, read on each call. Returns 0.0 with no native player.
        /// </summary>
        public unsafe double TotalTime
        {
            get
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    return *(double*)((byte*)nativePlayer + 112);
                }
                else
                {
                    return 0.0;
                }
            }
        }

        /// <summary>
        /// Double at offset 152, read on each call. Returns 0.0 with no native player.
        /// </summary>
        public unsafe double CurrentTime
        {
            get
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    return *(double*)((byte*)nativePlayer + 152);
                }
                else
                {
                    return 0.0;
                }
            }
        }

        /// <summary>
        /// The only player property with a setter. Both directions touch the double at offset 128
        /// directly, with no Module1 call.
        /// </summary>
        public unsafe double FrameTime
        {
            get
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    return *(double*)((byte*)nativePlayer + 128);
                }
                else
                {
                    return 0.0;
                }
            }

            // Writes the value unchecked, so negative or NaN values are stored as given. A null
            // native player makes the set a silent no-op, and FrameTimeChanged is not raised.
            set
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    *(double*)((byte*)nativePlayer + 128) = value;
                }
            }
        }

        /// <summary>
        /// Frame counts are exposed as doubles, not ints. The total is read from offset 176 and the
        /// current frame from 168, and each returns 0.0 with no native player.
        /// </summary>
        public unsafe double TotalFrames
        {
            get
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    return *(double*)((byte*)nativePlayer + 176);
                }
                else
                {
                    return 0.0;
                }
            }
        }

        /// <summary>
        /// Double at offset 168, read on each call.
        /// </summary>
        public unsafe double CurrentFrame
        {
            get
            {
                global::icv.player.PlayerBase * nativePlayer = this.player;
                if (nativePlayer != null)
                {
                    return *(double*)((byte*)nativePlayer + 168);
                }
                else
                {
                    return 0.0;
                }
            }
        }

        /// <summary>
        /// Target of the offset 8 callback. Unlike its siblings it is virtual, and because the
        /// delegate was created from this virtual method, a subclass override is what native code
        /// ends up calling.
        /// </summary>
        protected virtual void OnVideoLoaded()
        {
            global::System.EventHandler<global::System.EventArgs> handler = videoLoadedHandler;
            if (handler != null)
            {
                handler(this, new global::System.EventArgs());
            }
        }

        /// <summary>
        /// Target of the offset 12 callback. It always passes this and a newly allocated EventArgs.
        /// </summary>
        protected void OnVideoStarted()
        {
            global::System.EventHandler<global::System.EventArgs> handler = videoStartedHandler;
            if (handler != null)
            {
                handler(this, new global::System.EventArgs());
            }
        }

        /// <summary>
        /// Runs on the pool task started by Play, so Module1.drz executes on that thread and not on
        /// the caller's.
        /// </summary>
        private unsafe void DoPlay()
        {
            global::icv.player.PlayerBase * nativePlayer = this.player;
            if (nativePlayer != null)
            {
                global::Module1.drz(nativePlayer);
            }
        }

        /// <summary>
        /// Returns immediately and discards the Task, so an exception inside DoPlay never reaches
        /// the caller. Calling Play twice can start two drz calls that overlap.
        /// </summary>
        public void Play()
        {
            global::System.Threading.Tasks.Task.Factory.StartNew(DoPlay);
        }

        /// <summary>
        /// Synchronous, unlike Play. Module1.dsa runs on the caller's thread and can therefore run
        /// while a drz call started by Play is still in progress on a pool thread.
        /// </summary>
        public unsafe void Pause()
        {
            global::icv.player.PlayerBase * nativePlayer = this.player;
            if (nativePlayer != null)
            {
                global::Module1.dsa((global::icv.player.PlayerBase*)(nativePlayer));
            }
        }

        /// <summary>
        /// Passes nextTime to Module1.dsb unchanged. No range check against StartTime or TotalTime
        /// happens here.
        /// </summary>
        public unsafe void Seek(double nextTime)
        {
            global::icv.player.PlayerBase * nativePlayer = this.player;
            if (nativePlayer != null)
            {
                global::Module1.dsb(nativePlayer, nextTime);
            }
        }

        /// <summary>
        /// Forwards only the player pointer to Module1.dsd. It is a no-op with no native player,
        /// like the other commands.
        /// </summary>
        public unsafe void SeekNextFrame()
        {
            global::icv.player.PlayerBase * nativePlayer = this.player;
            if (nativePlayer != null)
            {
                global::Module1.dsd((global::icv.player.PlayerBase*)(nativePlayer));
            }
        }

        /// <summary>
        /// Forwards only the player pointer to Module1.dse. It is a no-op with no native player.
        /// </summary>
        public unsafe void SeekPrevFrame()
        {
            global::icv.player.PlayerBase * nativePlayer = this.player;
            if (nativePlayer != null)
            {
                global::Module1.dse((global::icv.player.PlayerBase*)(nativePlayer));
            }
        }

        /// <summary>
        /// Target of the offset 16 callback. It passes this and a fresh EventArgs to VideoPaused.
        /// </summary>
        protected void OnVideoPaused()
        {
            global::System.EventHandler<global::System.EventArgs> handler = videoPausedHandler;
            if (handler != null)
            {
                handler(this, new global::System.EventArgs());
            }
        }

        /// <summary>
        /// Target of the offset 20 callback, raising VideoEnded.
        /// </summary>
        protected void OnVideoEnded()
        {
            global::System.EventHandler<global::System.EventArgs> handler = videoEndedHandler;
            if (handler != null)
            {
                handler(this, new global::System.EventArgs());
            }
        }

        /// <summary>
        /// Target of the offset 24 callback, raising SecondChanged.
        /// </summary>
        protected void OnSecondChanged()
        {
            global::System.EventHandler<global::System.EventArgs> handler = secondChangedHandler;
            if (handler != null)
            {
                handler(this, new global::System.EventArgs());
            }
        }

        /// <summary>
        /// Target of the offset 28 callback, raising FrameTimeChanged.
        /// </summary>
        protected void OnFrameTimeChanged()
        {
            global::System.EventHandler<global::System.EventArgs> handler = frameTimeChangedHandler;
            if (handler != null)
            {
                handler(this, new global::System.EventArgs());
            }
        }
    }
}
namespace jalbeNex.PlayerActions
{
    /// <summary>
    /// Event payload holding one ActionBase reference. The reference is stored as given, with no
    /// null check, and the internal constructor limits creation to this assembly.
    /// </summary>
    public class SelectedActionArgs : global::System.EventArgs
    {
        private jalbeNex.PlayerActions.ActionBase actionBase;

        public jalbeNex.PlayerActions.ActionBase Action
        {
            get
            {
                return actionBase;
            }
        }

        internal SelectedActionArgs(jalbeNex.PlayerActions.ActionBase actionBase)
        {
            this.actionBase = actionBase;
        }
    }
}
#pragma warning restore 108
#pragma warning restore 114
