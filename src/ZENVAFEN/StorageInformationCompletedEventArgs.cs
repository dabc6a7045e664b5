/*
 * Carries the outcome of asynchronous storage queries to completion handlers, with one
 * event-argument class per operation built on AsyncCompletedEventArgs. Each class keeps the raw
 * object array it was built with, plus the error, cancellation flag and caller state held by the
 * base class. Reading Result first calls RaiseExceptionIfNecessary and only then casts element 0
 * of that array to the operation's config type. Classes whose names contain List return an array
 * of config objects; the rest return a single config object. The constructors are internal, so
 * only code in this assembly creates instances, and nothing in them changes after construction.
 */
namespace ZENVAFEN
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Management.Automation;
    using System.Web.Services;

    /// <summary>
    /// Event data for a finished getVVolList call; Result yields a VVolConfig array taken from the
    /// first slot of the stored results, and the debugger steps over these members by default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVVolListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the array passed to the constructor by reference, not a copy, so changes made to
        /// that array after construction show through Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Exception, cancelled and userState go to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState; only the results array is kept here.
        /// </summary>
        internal getVVolListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.VVolConfig[] Result
        {
            get
            {
                // Throws before the array is touched: if Error is set, a TargetInvocationException
                // whose InnerException is that error; if Error is null but Cancelled is true, an
                // InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Needs a non-null array with at least one element; a null array gives
                // NullReferenceException, an empty one IndexOutOfRangeException, a null element a
                // null result, and an element of another type InvalidCastException.
                return ((global::ZENVAFEN.VVolConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getDiskList call, returning DiskConfig objects whose int members
    /// such as slot read 0 both when set to 0 and when never set, so check slotSpecified and the
    /// other Specified flags.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDiskListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        /// <summary>
        /// Stores the results array as given; no length or type check is made here, so a bad array
        /// only shows up when Result is first read.
        /// </summary>
        internal getDiskListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.DiskConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The cast succeeds only when element 0 really is a DiskConfig array; Result is
                // recomputed on every read, so each read repeats the error check and the cast.
                return ((global::ZENVAFEN.DiskConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getAffinityList call; each AffinityConfig in Result carries its
    /// own uid, volumeName and volumeNumber arrays, and volumeNumber entries may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAffinityListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getAffinityListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.AffinityConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // For example, a results array of length 1 whose element 0 is an AffinityConfig
                // array of three items yields those same three objects, not copies.
                return ((global::ZENVAFEN.AffinityConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getFlexibleTierPoolList call; each FlexibleTierPoolConfig reports
    /// totalCapacity and usedCapacity as long values, valid only when the matching Specified flags
    /// are true.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFlexibleTierPoolListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getFlexibleTierPoolListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.FlexibleTierPoolConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Only element 0 is read; any further elements in the results array are ignored by
                // this property.
                return ((global::ZENVAFEN.FlexibleTierPoolConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getRAIDGroupListInPoolForAll call, yielding RAIDGroupConfig
    /// objects in an array, the same result type as the other RAID group list operations.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRAIDGroupListInPoolForAllCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getRAIDGroupListInPoolForAllCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.RAIDGroupConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Called from a completion handler, a cancelled operation makes this property
                // throw rather than return null, so check Cancelled first if throwing is unwanted.
                return ((global::ZENVAFEN.RAIDGroupConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getPortList call, returning an array of PortConfig; the
    /// single-port operations getPort and getPortById return one PortConfig instead.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPortListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getPortListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.PortConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // An empty PortConfig array in element 0 comes back as an empty array, while a
                // null element 0 comes back as null, so callers must handle both.
                return ((global::ZENVAFEN.PortConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getFlexibleTierVolumeListInPool call, returning a
    /// FlexibleTierVolumeConfig array rather than the single object returned for
    /// getFlexibleTierVolume.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFlexibleTierVolumeListInPoolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getFlexibleTierVolumeListInPoolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.FlexibleTierVolumeConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The base check runs before indexing, so when Error is set the results array is
                // never read, even if it is null.
                return ((global::ZENVAFEN.FlexibleTierVolumeConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getVolume call, yielding one VolumeConfig rather than an array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVolumeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getVolumeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.VolumeConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Element 0 must hold a VolumeConfig itself; a VolumeConfig array stored there
                // would fail this cast with InvalidCastException.
                return ((global::ZENVAFEN.VolumeConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getFlexibleTierVolume call, yielding a single
    /// FlexibleTierVolumeConfig.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFlexibleTierVolumeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getFlexibleTierVolumeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.FlexibleTierVolumeConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Because only reference casts are involved, reading Result twice returns the same
                // object instance both times.
                return ((global::ZENVAFEN.FlexibleTierVolumeConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getThinProvisioningVolume call, yielding one
    /// ThinProvisioningVolumeConfig.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getThinProvisioningVolumeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getThinProvisioningVolumeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.ThinProvisioningVolumeConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // A null element 0 passes the cast and returns null, so a missing volume is only
                // detectable by checking the returned value.
                return ((global::ZENVAFEN.ThinProvisioningVolumeConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getFlexibleTierSubPoolList call, returning every
    /// FlexibleTierSubPoolConfig in an array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFlexibleTierSubPoolListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getFlexibleTierSubPoolListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.FlexibleTierSubPoolConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Invalid state surfaces here rather than at construction, because the constructor
                // stores the array without inspecting it.
                return ((global::ZENVAFEN.FlexibleTierSubPoolConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getChannelAdapter call, yielding one ChannelAdapterConfig.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getChannelAdapterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getChannelAdapterCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.ChannelAdapterConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Error takes precedence over Cancelled in the base check, so a cancelled call
                // that also failed throws the TargetInvocationException.
                return ((global::ZENVAFEN.ChannelAdapterConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getRAIDGroup call, yielding a single RAIDGroupConfig.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRAIDGroupCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getRAIDGroupCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.RAIDGroupConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be a RAIDGroupConfig, not the RAIDGroupConfig array produced by
                // the RAID group list operations.
                return ((global::ZENVAFEN.RAIDGroupConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getFlexibleTierSubPool call, yielding one
    /// FlexibleTierSubPoolConfig.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFlexibleTierSubPoolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getFlexibleTierSubPoolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.FlexibleTierSubPoolConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // UserState from the base class is never consulted here; Result depends only on
                // Error, Cancelled and the stored array.
                return ((global::ZENVAFEN.FlexibleTierSubPoolConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getThinProvisioningPoolList call, returning a
    /// ThinProvisioningPoolConfig array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getThinProvisioningPoolListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getThinProvisioningPoolListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.ThinProvisioningPoolConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The array covariance rules of the runtime allow this cast when element 0 is an
                // array whose element type derives from ThinProvisioningPoolConfig.
                return ((global::ZENVAFEN.ThinProvisioningPoolConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getRAIDGroupListInSubPoolForAll call, yielding a RAIDGroupConfig
    /// array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRAIDGroupListInSubPoolForAllCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getRAIDGroupListInSubPoolForAllCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.RAIDGroupConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Throws before returning when the call failed or was cancelled, so a returned
                // array always comes from a call that completed without Error.
                return ((global::ZENVAFEN.RAIDGroupConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getRAIDGroupListInSubPool call, yielding a RAIDGroupConfig array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRAIDGroupListInSubPoolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getRAIDGroupListInSubPoolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.RAIDGroupConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Callers that hold on to the returned array share it with this instance and with
                // any other reader of Result.
                return ((global::ZENVAFEN.RAIDGroupConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getPort call, yielding a single PortConfig.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPortCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getPortCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.PortConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // A null element 0 yields null, which the caller must check before reading any
                // PortConfig member.
                return ((global::ZENVAFEN.PortConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getStorageSystemList call, yielding StorageSystemConfig objects in
    /// an array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getStorageSystemListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getStorageSystemListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.StorageSystemConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // For example, element 0 holding a two-item StorageSystemConfig array returns that
                // array, so its Length is 2.
                return ((global::ZENVAFEN.StorageSystemConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getThinProvisioningPool call, yielding one
    /// ThinProvisioningPoolConfig.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getThinProvisioningPoolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getThinProvisioningPoolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.ThinProvisioningPoolConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The single-object cast fails with InvalidCastException if element 0 holds the
                // array returned by getThinProvisioningPoolList.
                return ((global::ZENVAFEN.ThinProvisioningPoolConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getVCenterServerList call, yielding a VCenterServerConfig array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVCenterServerListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getVCenterServerListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.VCenterServerConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // No filtering or sorting happens here; the array comes back in whatever order it
                // was stored.
                return ((global::ZENVAFEN.VCenterServerConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getRAIDGroupList call, yielding a RAIDGroupConfig array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRAIDGroupListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getRAIDGroupListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.RAIDGroupConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Each read of Result repeats the base check and the cast; the result is never
                // cached.
                return ((global::ZENVAFEN.RAIDGroupConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getStorageSystem call, yielding one StorageSystemConfig.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getStorageSystemCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getStorageSystemCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.StorageSystemConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Works only if element 0 is a StorageSystemConfig or null; any other object type
                // throws InvalidCastException.
                return ((global::ZENVAFEN.StorageSystemConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getDisk call, yielding one DiskConfig whose int members need their
    /// Specified flags checked before use.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDiskCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getDiskCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.DiskConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // A DiskConfig array in element 0, as returned by getDiskList, would fail this
                // single-object cast.
                return ((global::ZENVAFEN.DiskConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getDiskListInRAIDGroup call, yielding the same DiskConfig array
    /// type as getDiskList.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDiskListInRAIDGroupCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getDiskListInRAIDGroupCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public global::ZENVAFEN.DiskConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // An empty results array throws IndexOutOfRangeException here even when the call
                // succeeded.
                return ((global::ZENVAFEN.DiskConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getVolumeList call, yielding a VolumeConfig array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getVolumeListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getVolumeListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.VolumeConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Failure and cancellation are reported through exceptions from the preceding
                // check, never through a null return.
                return ((global::ZENVAFEN.VolumeConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getRAIDGroupListInPool call, yielding a RAIDGroupConfig array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getRAIDGroupListInPoolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getRAIDGroupListInPoolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.RAIDGroupConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Only element 0 is read; a longer results array is accepted but its extra
                // elements are ignored.
                return ((global::ZENVAFEN.RAIDGroupConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getThinProvisioningVolumeList call, yielding a
    /// ThinProvisioningVolumeConfig array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getThinProvisioningVolumeListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getThinProvisioningVolumeListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.ThinProvisioningVolumeConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Null entries inside the returned array pass through unchanged, because only the
                // array itself is cast.
                return ((global::ZENVAFEN.ThinProvisioningVolumeConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getPortById call, yielding the same single PortConfig type as
    /// getPort.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getPortByIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getPortByIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.PortConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // The result can be null when element 0 is null, so test before dereferencing.
                return ((global::ZENVAFEN.PortConfig)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getFlexibleTierSubPoolListInPool call, yielding a
    /// FlexibleTierSubPoolConfig array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFlexibleTierSubPoolListInPoolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getFlexibleTierSubPoolListInPoolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.FlexibleTierSubPoolConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Returns the stored array itself, so changing its elements changes what later
                // reads of Result see.
                return ((global::ZENVAFEN.FlexibleTierSubPoolConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getChannelAdapterList call, yielding a ChannelAdapterConfig array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getChannelAdapterListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getChannelAdapterListCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.ChannelAdapterConfig[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // Throws from the base check on error or cancellation, and from the cast if
                // element 0 is not a ChannelAdapterConfig array.
                return ((global::ZENVAFEN.ChannelAdapterConfig[])(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Event data for a finished getFlexibleTierPool call, yielding one FlexibleTierPoolConfig
    /// whose capacity and threshold values are valid only when their Specified flags are true.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFlexibleTierPoolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal getFlexibleTierPoolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public global::ZENVAFEN.FlexibleTierPoolConfig Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                // For example, element 0 holding a FlexibleTierPoolConfig with
                // usedCapacitySpecified false returns usedCapacity as 0 whether or not any
                // capacity was in use.
                return ((global::ZENVAFEN.FlexibleTierPoolConfig)(this.results[0]));
            }
        }
    }
}
