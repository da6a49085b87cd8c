/*
 * Managed wrappers over native player actions and their filter settings, all reached by reading
 * and writing fixed byte offsets in native memory. FilterSmooth, LaneDetectorAction and
 * VehicleDetectorAction each override Init to allocate a fixed-size native block, build it with a
 * Module1 routine and free the block if that build throws. FilterSmooth also wraps its result in
 * GaussianSharp and BrightnessContrast views, whose setters accept a value only inside the min and
 * max stored beside it. VehicleDetectorAction connects a native callback to its VehiclesDetected
 * event and frees the callback handle when disposed.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace jalbeNex.PlayerActions
{
    public unsafe partial class GaussianSharp : FilterSmoothPropertyBase
    {
        /// <summary>
        /// Flag byte at offset 396, four bytes into the Gaussian block that starts at 392. It is
        /// read as any nonzero byte and written as a C# bool. None of these accessors null-check
        /// filterAction, so they need a live native action.
        /// </summary>
        public unsafe bool Enabled
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)this.filterAction + 396) != 0;
            }

            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)this.filterAction + 396) = value;
            }
        }

        /// <summary>
        /// MinSigma and MaxSigma, at offsets 400 and 408, are read-only here. They are the bounds
        /// the Sigma setter checks against.
        /// </summary>
        public unsafe double MinSigma
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 400);
            }
        }

        public unsafe double MaxSigma
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 408);
            }
        }

        /// <summary>
        /// Current sigma, the double at offset 416.
        /// </summary>
        public unsafe double Sigma
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 416);
            }

            // gaussian+8, +16 and +24 are the same doubles as offsets 400, 408 and 416, so the
            // check is MinSigma <= value <= MaxSigma, inclusive. Rejected values raise no error:
            // with bounds 0.5 and 5, setting 7 leaves Sigma unchanged. NaN fails both comparisons
            // and is dropped too.
            set
            {
                global::icv.smooth.Gaussian* gaussian = (global::icv.smooth.Gaussian*)((byte*)this.filterAction + 392);
                if (value >= *(double*)((byte*)gaussian + 8) && value <= *(double*)((byte*)gaussian + 16))
                {
                    *(double*)((byte*)gaussian + 24) = value;
                }
            }
        }

        /// <summary>
        /// Lower bound for Amount, at offset 424. MaxAmount follows at 432.
        /// </summary>
        public unsafe double MinAmount
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 424);
            }
        }

        public unsafe double MaxAmount
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 432);
            }
        }

        /// <summary>
        /// Current amount, the double at offset 440.
        /// </summary>
        public unsafe double Amount
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 440);
            }

            // gaussian+32, +40 and +48 map to offsets 424, 432 and 440. With bounds 0 and 2, a
            // value of 2 is stored and 2.01 is silently ignored.
            set
            {
                global::icv.smooth.Gaussian* gaussian = (global::icv.smooth.Gaussian*)((byte*)this.filterAction + 392);
                if (value >= *(double*)((byte*)gaussian + 32) && value <= *(double*)((byte*)gaussian + 40))
                {
                    *(double*)((byte*)gaussian + 48) = value;
                }
            }
        }

        /// <summary>
        /// Lower bound for Threshold, at offset 448. MaxThreshold follows at 456.
        /// </summary>
        public unsafe double MinThreshold
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 448);
            }
        }

        public unsafe double MaxThreshold
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 456);
            }
        }

        /// <summary>
        /// Current threshold, the double at offset 464.
        /// </summary>
        public unsafe double Threshold
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 464);
            }

            // gaussian+56, +64 and +72 map to offsets 448, 456 and 464. The same inclusive range
            // check applies, and out-of-range values leave the stored threshold as it was.
            set
            {
                global::icv.smooth.Gaussian* gaussian = (global::icv.smooth.Gaussian*)((byte*)this.filterAction + 392);
                if (value >= *(double*)((byte*)gaussian + 56) && value <= *(double*)((byte*)gaussian + 64))
                {
                    *(double*)((byte*)gaussian + 72) = value;
                }
            }
        }

        /// <summary>
        /// Pointer to the Gaussian block at offset 392, the same address each setter above computes
        /// inline.
        /// </summary>
        private unsafe global::icv.smooth.Gaussian* gaussianSharp
        {
            get
            {
                return (global::icv.smooth.Gaussian*)((byte*)this.filterAction + 392);
            }
        }
    }

    public unsafe partial class BrightnessContrast : FilterSmoothPropertyBase
    {
        /// <summary>
        /// Flag byte at offset 476, four bytes into the block at 472. The layout mirrors the
        /// Gaussian block: a flag at +4, then a min, max and current double for each setting.
        /// </summary>
        public unsafe bool Enabled
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return *(byte*)((byte*)this.filterAction + 476) != 0;
            }

            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                *(bool*)((byte*)this.filterAction + 476) = value;
            }
        }

        /// <summary>
        /// Contrast bounds at offsets 480 and 488, read-only here.
        /// </summary>
        public unsafe double MinContrast
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 480);
            }
        }

        public unsafe double MaxContrast
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 488);
            }
        }

        /// <summary>
        /// Current contrast, the double at offset 496.
        /// </summary>
        public unsafe double Contrast
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 496);
            }

            // settings+8, +16 and +24 equal offsets 480, 488 and 496, so only MinContrast <= value
            // <= MaxContrast is stored. Anything outside that range, including NaN, is silently
            // ignored.
            set
            {
                global::icv.smooth.BrightnessContrast* settings = (global::icv.smooth.BrightnessContrast*)((byte*)this.filterAction + 472);
                if (value >= *(double*)((byte*)settings + 8) && value <= *(double*)((byte*)settings + 16))
                {
                    *(double*)((byte*)settings + 24) = value;
                }
            }
        }

        /// <summary>
        /// Brightness bounds at offsets 504 and 512, read-only here.
        /// </summary>
        public unsafe double MinBrightness
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 504);
            }
        }

        public unsafe double MaxBrightness
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 512);
            }
        }

        /// <summary>
        /// Current brightness, the double at offset 520.
        /// </summary>
        public unsafe double Brightness
        {
            get
            {
                return *(double*)((byte*)this.filterAction + 520);
            }

            // settings+32, +40 and +48 map to offsets 504, 512 and 520. With bounds 0 and 1, a
            // value of 1 is stored and 1.5 is ignored.
            set
            {
                global::icv.smooth.BrightnessContrast* settings = (global::icv.smooth.BrightnessContrast*)((byte*)this.filterAction + 472);
                if (value >= *(double*)((byte*)settings + 32) && value <= *(double*)((byte*)settings + 40))
                {
                    *(double*)((byte*)settings + 48) = value;
                }
            }
        }

        /// <summary>
        /// Pointer to the brightness and contrast block at offset 472, the address the setters
        /// compute inline.
        /// </summary>
        private unsafe global::icv.smooth.BrightnessContrast* brightnessContrast
        {
            get
            {
                return (global::icv.smooth.BrightnessContrast*)((byte*)this.filterAction + 472);
            }
        }
    }

    /// <summary>
    /// Action whose native object holds both filter setting blocks. Its two public fields are
    /// reassigned each time Init runs.
    /// </summary>
    public unsafe class FilterSmooth : ActionBase
    {
        /// <summary>
        /// Null until Init runs. Afterwards it views the same native pointer that Init returns.
        /// </summary>
        public GaussianSharp gaussianSharp;

        public BrightnessContrast brightnessContrast;

        /// <summary>
        /// Requests 528 bytes from Module1.@new, which covers the highest offset the views touch
        /// (520) plus one 8-byte double. If dlp throws, succeeded stays false and the finally frees
        /// the block with Module1.delete before the exception propagates. On success nothing is
        /// freed here.
        /// </summary>
        protected override unsafe global::icv.player_actions.ActionBase* Init()
        {
            global::icv.player_actions.FilterSmooth* unmanaged = (global::icv.player_actions.FilterSmooth*)global::Module1.@new(528u);
            global::icv.player_actions.FilterSmooth* created;
            bool succeeded = false;
            try
            {
                // A null allocation skips dlp and leaves created null, without an exception, so
                // the views below are then built over a null pointer.
                if (unmanaged != null)
                {
                    created = global::Module1.dlp(unmanaged);
                }
                else
                {
                    created = null;
                }

                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    global::Module1.delete((void*)unmanaged);
                }
            }

            // The views are created after the try/finally, so they are never built over a block
            // that was just freed.
            gaussianSharp = new global::jalbeNex.PlayerActions.GaussianSharp(created);
            brightnessContrast = new global::jalbeNex.PlayerActions.BrightnessContrast(created);
            return (global::icv.player_actions.ActionBase*)(created);
        }

        /// <summary>
        /// Private view of this.action as the FilterSmooth native type.
        /// </summary>
        private unsafe global::icv.player_actions.FilterSmooth* filterAction
        {
            get
            {
                return (global::icv.player_actions.FilterSmooth*)this.action;
            }
        }

        /// <summary>
        /// There is nothing of its own to release. The try/finally shape makes base.Dispose(true)
        /// run even if cleanup later placed in the try throws, and the false path goes straight to
        /// the base.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Native action of 104 bytes, built by Module1.dmv. It exposes no settings; this class only
    /// manages its native lifetime.
    /// </summary>
    public unsafe class LaneDetectorAction : ActionBase
    {
        protected override unsafe global::icv.player_actions.ActionBase* Init()
        {
            // Same pattern as FilterSmooth.Init. If dmv throws, the block is freed in the finally
            // and the exception propagates; a null allocation returns null.
            global::icv.player_actions.LaneDetectorAction* unmanaged = (global::icv.player_actions.LaneDetectorAction*)global::Module1.@new(104u);
            global::icv.player_actions.LaneDetectorAction* created;
            bool succeeded = false;
            try
            {
                if (unmanaged != null)
                {
                    created = global::Module1.dmv(unmanaged);
                }
                else
                {
                    created = null;
                }

                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    global::Module1.delete((void*)unmanaged);
                }
            }

            return (global::icv.player_actions.ActionBase*)(created);
        }

        /// <summary>
        /// Private view of this.action as the lane detector native type.
        /// </summary>
        private unsafe global::icv.player_actions.LaneDetectorAction* laneDetectorAction
        {
            get
            {
                return (global::icv.player_actions.LaneDetectorAction*)this.action;
            }
        }

        /// <summary>
        /// Nothing extra to free. It always ends in base.Dispose with the same disposing flag it
        /// received.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Action that calls back into managed code when native code signals detections. Unlike
    /// PlayerBase, it frees its callback handle when disposed with true.
    /// </summary>
    public unsafe class VehicleDetectorAction : ActionBase
    {
        private delegate void DlgVehiclesDetected();

        /// <summary>
        /// Keeps the DlgVehiclesDetected delegate reachable while native code holds its function
        /// pointer at offset 168.
        /// </summary>
        private global::System.Runtime.InteropServices.GCHandle gchVehiclesDetected;

        private global::System.EventHandler<global::System.EventArgs> vehiclesDetectedHandler;

        /// <summary>
        /// Synchronized makes add and remove lock on this instance, so concurrent subscriptions
        /// cannot overwrite each other's combined delegate.
        /// </summary>
        public event global::System.EventHandler<global::System.EventArgs> VehiclesDetected
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                vehiclesDetectedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Combine(vehiclesDetectedHandler, value); 
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                vehiclesDetectedHandler = (global::System.EventHandler<global::System.EventArgs>) global::System.Delegate.Remove(vehiclesDetectedHandler, value); 
            }
        }
        /// <summary>
        /// Copying the field into a local protects the invoke from a handler being removed on
        /// another thread between the check and the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialNameAttribute]
        protected void raise_VehiclesDetected(object value0, global::System.EventArgs value1)
        {
            global::System.EventHandler<global::System.EventArgs> handler = vehiclesDetectedHandler;
            if (handler != null)
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// this.action holds whatever the base construction left. The handle is allocated even when
        /// action is null, so FreeCallbackHandle always has a handle to free on a normal dispose.
        /// </summary>
        public unsafe VehicleDetectorAction()
        {
            bool constructed = false;
            try
            {
                global::jalbeNex.PlayerActions.VehicleDetectorAction.DlgVehiclesDetected dlgt = new global::jalbeNex.PlayerActions.VehicleDetectorAction.DlgVehiclesDetected(OnVehiclesDetected);
                global::System.Runtime.InteropServices.GCHandle gch = global::System.Runtime.InteropServices.GCHandle.Alloc(dlgt);
                this.gchVehiclesDetected = gch;
                if (this.action != null)
                {
                    // The function pointer goes into the slot at offset 168. The handle stored
                    // above is what keeps the call target alive.
                    global::System.IntPtr ptr = global::System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(dlgt);
                    *(void**)((byte*)this.action + 168) = ptr.ToPointer();
                }

                constructed = true;
            }
            finally
            {
                // If creating the delegate or handle throws, base.Dispose(true) runs before the
                // exception leaves the constructor.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Read-only int at offset 360. Returns 0 with no native action.
        /// </summary>
        public unsafe int HogWinStride
        {
            get
            {
                global::icv.player_actions.ActionBase * nativeAction = this.action;
                if (nativeAction != null)
                {
                    return *(int*)((byte*)nativeAction + 360);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Read-only int at offset 368. Returns 0 with no native action.
        /// </summary>
        public unsafe int HogPadding
        {
            get
            {
                global::icv.player_actions.ActionBase * nativeAction = this.action;
                if (nativeAction != null)
                {
                    return *(int*)((byte*)nativeAction + 368);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Double at offset 352. Unlike the filter settings, its setter has no range check: any
        /// value, including NaN, is stored.
        /// </summary>
        public unsafe double HogThreshold
        {
            get
            {
                global::icv.player_actions.ActionBase * nativeAction = this.action;
                if (nativeAction != null)
                {
                    return *(double*)((byte*)nativeAction + 352);
                }
                else
                {
                    return 0.0;
                }
            }

            set
            {
                global::icv.player_actions.ActionBase * nativeAction = this.action;
                if (nativeAction != null)
                {
                    *(double*)((byte*)nativeAction + 352) = value;
                }
            }
        }

        /// <summary>
        /// Double at offset 376, written unchecked like HogThreshold.
        /// </summary>
        public unsafe double HogScale
        {
            get
            {
                global::icv.player_actions.ActionBase * nativeAction = this.action;
                if (nativeAction != null)
                {
                    return *(double*)((byte*)nativeAction + 376);
                }
                else
                {
                    return 0.0;
                }
            }

            set
            {
                global::icv.player_actions.ActionBase * nativeAction = this.action;
                if (nativeAction != null)
                {
                    *(double*)((byte*)nativeAction + 376) = value;
                }
            }
        }

        /// <summary>
        /// Casts the base pointer to the vehicle detector type for Module1.doo. It is a no-op with
        /// no native action.
        /// </summary>
        public unsafe void ApplySelection()
        {
            global::icv.player_actions.ActionBase * nativeAction = this.action;
            if (nativeAction != null)
            {
                global::Module1.doo((global::icv.player_actions.VehicleDetectorAction*)(nativeAction));
            }
        }

        /// <summary>
        /// Passes the address 176 bytes into the native action, typed as a VehicleDetector, to
        /// Module1.eac.
        /// </summary>
        public unsafe void LoadDefaultSettings()
        {
            global::icv.player_actions.ActionBase* nativeAction = this.action;
            if (nativeAction != null)
            {
                global::Module1.eac((global::icv.vd.VehicleDetector*)((byte*)nativeAction + 176));
            }
        }

        /// <summary>
        /// Requests 552 bytes and builds them with Module1.dof. A throw frees the block in the
        /// finally, and a null allocation returns null.
        /// </summary>
        protected override unsafe global::icv.player_actions.ActionBase* Init()
        {
            global::icv.player_actions.VehicleDetectorAction* unmanaged = (global::icv.player_actions.VehicleDetectorAction*)global::Module1.@new(552u);
            global::icv.player_actions.VehicleDetectorAction* created;
            bool succeeded = false;
            try
            {
                if (unmanaged != null)
                {
                    created = global::Module1.dof(unmanaged);
                }
                else
                {
                    created = null;
                }

                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    global::Module1.delete((void*)unmanaged);
                }
            }

            return (global::icv.player_actions.ActionBase*)(created);
        }

        /// <summary>
        /// Private view of this.action as the vehicle detector native type.
        /// </summary>
        private unsafe global::icv.player_actions.VehicleDetectorAction* vehicleDetectorAction
        {
            get
            {
                return (global::icv.player_actions.VehicleDetectorAction*)this.action;
            }
        }

        /// <summary>
        /// Target of the offset 168 callback. It passes this and a fresh EventArgs to
        /// VehiclesDetected.
        /// </summary>
        private void OnVehiclesDetected()
        {
            global::System.EventHandler<global::System.EventArgs> handler = vehiclesDetectedHandler;
            if (handler != null)
            {
                handler(this, new global::System.EventArgs());
            }
        }
        
        /// <summary>
        /// Free zeroes the stored handle, so a second call finds no allocated handle and GCHandle
        /// throws InvalidOperationException.
        /// </summary>
        private void FreeCallbackHandle()
        {
            this.gchVehiclesDetected.Free();
        }
        
        /// <summary>
        /// The callback handle is freed before base cleanup, and the finally still runs
        /// base.Dispose(true) if Free throws. On the false path the handle is left allocated.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    FreeCallbackHandle();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Adds nothing over ActionBase except this Dispose override.
    /// </summary>
    public unsafe class VideoAction : ActionBase
    {
        /// <summary>
        /// Nothing of its own to free. Both paths end in base.Dispose with the received flag.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
#pragma warning restore 108
#pragma warning restore 114
