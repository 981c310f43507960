/*
 * Bridges native publishing notifications to .NET events. Publisher keeps one lazily created
 * native publish reactor that all its publish events share. Attaching the first handler to an
 * event creates the reactor if needed and switches that event's numeric id on; removing the last
 * handler switches it off again. InitPublishOptionsDialog uses addPublishUIEvent and
 * removePublishUIEvent instead. The internal Fire methods invoke the current handler list with an
 * argument object, such as PublishSheetEventArgs for sheet begin and end or PublishUIEventArgs for
 * the options dialog. OptionsDialogResult is a plain settable holder for a dialog status, DsdData
 * and PlotConfig.
 */
using System;
using Teigha.DatabaseServices;
using Seltevel.PlottingServices;

namespace Seltevel.Publishing
{
    /// <summary>
    /// Argument set taken by FireBeginSheet and FireEndSheet. Every exposed value is fixed by the
    /// constructor and only has a getter, so handlers cannot change what later handlers see.
    /// </summary>
    public sealed class PublishSheetEventArgs : EventArgs
    {
        PlotRotation m_plotrotation;
        PlotPaperUnit m_plotpaperunit;
        PlotLogger m_plotlogger;
        PlotType m_plottype;
        Database m_database;
        ObjectId m_plotlayoutid;
        DsdData m_dsddata;
        /// <summary>
        /// Native reactor-info pointer, stored by the constructor but not returned by any property
        /// of this class.
        /// </summary>
        unsafe AcDMMSheetReactorInfo* m_pDMMSheetReactorInfo;

        /// <summary>
        /// Copies the pointer itself, not the native data behind it. This class never frees that
        /// memory, so the data's lifetime is up to whoever created it.
        /// </summary>
        public unsafe PublishSheetEventArgs( AcDMMSheetReactorInfo* dmmSheetReactorInfo, PlotRotation plotrotation,
                                            PlotPaperUnit plotpaperunit, PlotLogger plotlogger,
                                            PlotType plottype, Database database, ObjectId plotlayoutid)
        {
            m_plotrotation = plotrotation;
            m_plotpaperunit = plotpaperunit;
            m_plotlogger = plotlogger;
            m_plottype = plottype;
            m_database = database;
            m_plotlayoutid = plotlayoutid;
            m_pDMMSheetReactorInfo = dmmSheetReactorInfo;
        }

        public PlotPaperUnit PlotPaperUnit
        {
            get { return m_plotpaperunit; }
        }

        public PlotRotation PlotRotation
        {
            get { return m_plotrotation; }
        }

        public PlotType PlotType
        {
            get { return m_plottype; }
        }

        public ObjectId PlotLayoutId
        {
            get { return m_plotlayoutid; }
        }
        
        public Database Database
        {
            get { return m_database; }
        }

        public PlotLogger PlotLogger
        {
            get { return m_plotlogger; }
        }
    };


    /// <summary>
    /// Argument set taken by FireInitPublishOptionsDialog. All values are set once in the
    /// constructor and exposed read-only.
    /// </summary>
    public sealed class PublishUIEventArgs : EventArgs
    {
        DsdData m_dsddata;
        bool m_jobwillpublishinbackground;
        unsafe IUnknown** m_pUnk;
        /// <summary>
        /// Kept alongside the other values but not returned by any property of this class.
        /// </summary>
        unsafe AcPublishUIReactorInfo* m_pPublishUIReactorInfo;
    
        public unsafe PublishUIEventArgs( IUnknown** pUnk, DsdData dsddata, AcPublishUIReactorInfo* publishUIReactorInfo, bool jobwillpublishinbackground )
        {
            m_dsddata = dsddata;
            m_jobwillpublishinbackground = jobwillpublishinbackground;
            m_pUnk = pUnk;
            m_pPublishUIReactorInfo = publishUIReactorInfo;
        }
    
        public DsdData DsdData
        {
            get { return m_dsddata; }
        }
               
        public bool JobWillPublishInBackground
        {
            get { return m_jobwillpublishinbackground; }
        }
    
        /// <summary>
        /// Returns the pUnk pointer passed to the constructor, exactly as given.
        /// </summary>
        public unsafe IUnknown** EffectivePlotOffsetYDevice
        {
            get { return m_pUnk;}
        }
    };

    
    /// <summary>
    /// Mutable result holder. The fields are internal, so code in this assembly can set them
    /// directly as well as through the properties. Status is a nullable bool, so it can hold true,
    /// false or no value at all.
    /// </summary>
    public class OptionsDialogResult
    {
        internal bool? m_dlgRes;
        internal DsdData m_dsdData;
        internal PlotConfig m_plotConfig;
    
        public PlotConfig PlotConfig
        {
            get { return m_plotConfig;}
            set { m_plotConfig = value; }
        }
    
        public DsdData DsdData
        {
            get { return m_dsdData;}
            set { m_dsdData = value; }
        }

        public bool? Status
        {
            get { return m_dlgRes; }
            set { m_dlgRes = value; }
        }
    };
    
    
    public sealed partial class Publisher : MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Null until addPublishEvent first needs it. After that, one reactor serves every publish
        /// event id on this instance.
        /// </summary>
        unsafe MgPublishReactor* m_publishReactor;
        unsafe MgPublishUIReactor* m_publishUIReactor;
        unsafe MgDwfMetadataManagerReactor* m_dwfMetadataManagerReactor;

        /// <summary>
        /// Each field holds the combined delegate list for one event. A null field means no
        /// subscribers, and the accessors use that null state to decide when to enable or disable
        /// the matching native event.
        /// </summary>
        private AboutToBeginBackgroundPublishingEventHandler m_pAboutToBeginBackgroundPublishingEvent;
        private AboutToBeginPublishingEventHandler m_pAboutToBeginPublishingEvent;
        private BeginPublishingSheetEventHandler m_pBeginPublishingSheetEvent;
        private BeginAggregationEventHandler m_pBeginAggregationEvent;
        private AboutToEndPublishingEventHandler m_pAboutToEndPublishingEvent;
        private AboutToMoveFileEventHandler m_pAboutToMoveFileEvent;
        private EndPublishEventHandler m_pEndPublishEvent;
        private CancelledOrFailedPublishingEventHandler m_pCancelledOrFailedPublishingEvent;
        private InitPublishOptionsDialogEventHandler m_pInitPublishOptionsDialogEvent;
        private BeginSheetEventHandler m_pBeginSheetEvent;
        private BeginEntityEventHandler m_pBeginEntityEvent;
        private EndEntityEventHandler m_pEndEntityEvent;
        private EndSheetEventHandler m_pEndSheetEvent;

        /// <summary>
        /// Internal, so only this assembly creates publishers. No native reactor exists until a
        /// handler is attached.
        /// </summary>
        internal unsafe Publisher()
        {
            m_publishReactor = null;
            m_publishUIReactor = null;
            m_dwfMetadataManagerReactor = null;
        }

        /// <summary>
        /// Reached only through Dispose(true). cleanUp does the actual release.
        /// </summary>
        void dispose()
        {
            cleanUp();
        }
        
        /// <summary>
        /// Creates the shared reactor on the first call, then enables event id evt on it. Later
        /// calls skip creation and only enable their id.
        /// </summary>
        unsafe void addPublishEvent( int evt )
        {
            if( null == this.m_publishReactor )
            {
                // Raw 32-byte native allocation. The same size is passed to delete if construction
                // fails.
                MgPublishReactor* temp = ( MgPublishReactor* )MgPublishReactor.@new( 32 );
                bool constructed = false;
                MgPublishReactor* reactor;

                // constructed becomes true only after Construct returns. If Construct throws, the
                // finally block frees the raw allocation rather than leaking it.
                try
                {
                    if ( temp != null )
                    {
                        reactor = MgPublishReactor.Construct( temp, this );
                    }
                    else
                    {
                        // A failed allocation leaves reactor null and skips Construct entirely.
                        reactor = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if ( !constructed )
                        MgPublishReactor.delete( temp, 32);
                }

                // The field is assigned only after construction completes, so it never holds a
                // half-built reactor.
                this.m_publishReactor = reactor;
            }

            // Runs on every call, not only the first. The ids come from the event accessors, which
            // pass 0 through 11.
            MgPublishReactor.SetEvent( m_publishReactor, ( MgPublishReactor.Event )evt, true );
            // Keeps this instance reachable until the native call above has returned.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Native id 1 is enabled only when the first handler arrives, while the list is still
        /// null. It is disabled when the list becomes empty. For example, adding two handlers calls
        /// addPublishEvent(1) once, and removing both calls removePublishEvent(1) once, on the
        /// second removal.
        /// </summary>
        public event EndSheetEventHandler EndSheet
        {
            add
            {
                if ( m_pEndSheetEvent == null )
                {
                    addPublishEvent( 1 );
                }

                // Combining happens after the native event is enabled, so if addPublishEvent
                // throws, the handler is not recorded.
                m_pEndSheetEvent = (EndSheetEventHandler)Delegate.Combine(m_pEndSheetEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                // Delegate.Remove returns null when the last handler is removed, and also when the
                // list was already null. Removing from an empty event therefore still calls
                // removePublishEvent.
                EndSheetEventHandler tempVar = (EndSheetEventHandler)Delegate.Remove(m_pEndSheetEvent, value);
                m_pEndSheetEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 1 );
                }
            }
        }
        /// <summary>
        /// Same enable-on-first, disable-on-last pattern as EndSheet, using native id 3.
        /// </summary>
        public event EndEntityEventHandler EndEntity
        {
            add
            {
                if ( m_pEndEntityEvent == null )
                {
                    addPublishEvent( 3 );
                }

                m_pEndEntityEvent = (EndEntityEventHandler)Delegate.Combine(m_pEndEntityEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                EndEntityEventHandler tempVar = (EndEntityEventHandler)Delegate.Remove(m_pEndEntityEvent,value);
                m_pEndEntityEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 3 );
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 2.
        /// </summary>
        public event BeginEntityEventHandler BeginEntity
        {
            add
            {
                if ( m_pBeginEntityEvent == null )
                {
                    addPublishEvent( 2 );
                }

                m_pBeginEntityEvent = (BeginEntityEventHandler)Delegate.Combine(m_pBeginEntityEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                BeginEntityEventHandler tempVar = (BeginEntityEventHandler)Delegate.Remove(m_pBeginEntityEvent, value);
                m_pBeginEntityEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 2 );
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 0 on the publish reactor.
        /// </summary>
        public event BeginSheetEventHandler BeginSheet
        {
            add
            {
                if ( m_pBeginSheetEvent == null )
                {
                    addPublishEvent( 0 );
                }

                m_pBeginSheetEvent = (BeginSheetEventHandler)Delegate.Combine(m_pBeginSheetEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                BeginSheetEventHandler tempVar = (BeginSheetEventHandler)Delegate.Remove(m_pBeginSheetEvent, value);
                m_pBeginSheetEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 0 );
                }
            }
        }
        /// <summary>
        /// Uses the UI-side add and remove calls instead of the publish reactor. Id 0 here belongs
        /// to that separate path, not to BeginSheet's id 0.
        /// </summary>
        public event InitPublishOptionsDialogEventHandler InitPublishOptionsDialog
        {
            add
            {
                if ( m_pInitPublishOptionsDialogEvent == null )
                {
                    addPublishUIEvent(0);
                }

                m_pInitPublishOptionsDialogEvent = (InitPublishOptionsDialogEventHandler)Delegate.Combine(m_pInitPublishOptionsDialogEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                InitPublishOptionsDialogEventHandler tempVar = (InitPublishOptionsDialogEventHandler)Delegate.Remove(m_pInitPublishOptionsDialogEvent, value);
                m_pInitPublishOptionsDialogEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishUIEvent(0);
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 4.
        /// </summary>
        public event CancelledOrFailedPublishingEventHandler CancelledOrFailedPublishing
        {
            add
            {
                if ( m_pCancelledOrFailedPublishingEvent == null )
                {
                    addPublishEvent( 4 );
                }

                m_pCancelledOrFailedPublishingEvent = (CancelledOrFailedPublishingEventHandler)Delegate.Combine(m_pCancelledOrFailedPublishingEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                CancelledOrFailedPublishingEventHandler tempVar = (CancelledOrFailedPublishingEventHandler)Delegate.Remove(m_pCancelledOrFailedPublishingEvent, value);
                m_pCancelledOrFailedPublishingEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 4 );
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 5.
        /// </summary>
        public event EndPublishEventHandler EndPublish
        {
            add
            {
                if ( m_pEndPublishEvent == null )
                {
                    addPublishEvent( 5 );
                }

                m_pEndPublishEvent = (EndPublishEventHandler)Delegate.Combine(m_pEndPublishEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                EndPublishEventHandler tempVar = (EndPublishEventHandler)Delegate.Remove(m_pEndPublishEvent, value);
                m_pEndPublishEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 5 );
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 6.
        /// </summary>
        public event AboutToMoveFileEventHandler AboutToMoveFile
        {
            add
            {
                if ( m_pAboutToMoveFileEvent == null )
                {
                    addPublishEvent( 6 );
                }

                m_pAboutToMoveFileEvent = (AboutToMoveFileEventHandler)Delegate.Combine(m_pAboutToMoveFileEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                AboutToMoveFileEventHandler tempVar = (AboutToMoveFileEventHandler)Delegate.Remove(m_pAboutToMoveFileEvent, value);
                m_pAboutToMoveFileEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 6 );
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 7.
        /// </summary>
        public event AboutToEndPublishingEventHandler AboutToEndPublishing
        {
            add
            {
                if ( m_pAboutToEndPublishingEvent == null )
                {
                    addPublishEvent( 7 );
                }

                m_pAboutToEndPublishingEvent = (AboutToEndPublishingEventHandler)Delegate.Combine(m_pAboutToEndPublishingEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                AboutToEndPublishingEventHandler tempVar = (AboutToEndPublishingEventHandler)Delegate.Remove(m_pAboutToEndPublishingEvent, value);
                m_pAboutToEndPublishingEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 7 );
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 8.
        /// </summary>
        public event BeginAggregationEventHandler BeginAggregation
        {
            add
            {
                if ( m_pBeginAggregationEvent == null )
                {
                    addPublishEvent( 8 );
                }

                m_pBeginAggregationEvent = (BeginAggregationEventHandler)Delegate.Combine(m_pBeginAggregationEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                BeginAggregationEventHandler tempVar = (BeginAggregationEventHandler)Delegate.Remove(m_pBeginAggregationEvent, value);
                m_pBeginAggregationEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 8 );
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 9.
        /// </summary>
        public event BeginPublishingSheetEventHandler BeginPublishingSheet
        {
            add
            {
                if ( m_pBeginPublishingSheetEvent == null )
                {
                    addPublishEvent( 9 );
                }

                m_pBeginPublishingSheetEvent = (BeginPublishingSheetEventHandler)Delegate.Combine(m_pBeginPublishingSheetEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                BeginPublishingSheetEventHandler tempVar = (BeginPublishingSheetEventHandler)Delegate.Remove(m_pBeginPublishingSheetEvent, value);
                m_pBeginPublishingSheetEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 9 );
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 10.
        /// </summary>
        public event AboutToBeginPublishingEventHandler AboutToBeginPublishing
        {
            add
            {
                if ( m_pAboutToBeginPublishingEvent == null )
                {
                    addPublishEvent( 10 );
                }

                m_pAboutToBeginPublishingEvent = (AboutToBeginPublishingEventHandler)Delegate.Combine(m_pAboutToBeginPublishingEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                AboutToBeginPublishingEventHandler tempVar = (AboutToBeginPublishingEventHandler)Delegate.Remove(m_pAboutToBeginPublishingEvent, value);
                m_pAboutToBeginPublishingEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 10 );
                }
            }
        }
        /// <summary>
        /// Same pattern, using native id 11, the highest id passed to addPublishEvent.
        /// </summary>
        public event AboutToBeginBackgroundPublishingEventHandler AboutToBeginBackgroundPublishing
        {
            add
            {
                if ( m_pAboutToBeginBackgroundPublishingEvent == null )
                {
                    addPublishEvent( 11 );
                }

                m_pAboutToBeginBackgroundPublishingEvent = (AboutToBeginBackgroundPublishingEventHandler)Delegate.Combine(m_pAboutToBeginBackgroundPublishingEvent, value);
            
                GC.KeepAlive(this);
            }
            remove
            {
                AboutToBeginBackgroundPublishingEventHandler tempVar = (AboutToBeginBackgroundPublishingEventHandler)Delegate.Remove(m_pAboutToBeginBackgroundPublishingEvent, value);
                m_pAboutToBeginBackgroundPublishingEvent = tempVar;

                if(tempVar == null)
                {
                    removePublishEvent( 11 );
                }
            }
        }

        internal void FireAboutToBeginBackgroundPublishing(AboutToBeginBackgroundPublishingEventArgs e)
        {
            // Reading the field once into a local means a handler removed on another thread
            // between the check and the call cannot cause a null invocation. Handlers run
            // synchronously on the calling thread, with this publisher as sender.
            AboutToBeginBackgroundPublishingEventHandler ev = m_pAboutToBeginBackgroundPublishingEvent;
            if (ev != null) ev(this, e);
        }
        /// <summary>
        /// Same snapshot-then-invoke step as above. Every Fire method below follows it, and none
        /// does anything when its list is null.
        /// </summary>
        internal void FireAboutToBeginPublishing(AboutToBeginPublishingEventArgs e)
        {
            AboutToBeginPublishingEventHandler ev = m_pAboutToBeginPublishingEvent;
            if (ev != null) ev(this, e);
        }
        internal void FireBeginPublishingSheet(BeginPublishingSheetEventArgs e)
        {
            BeginPublishingSheetEventHandler ev = m_pBeginPublishingSheetEvent;
            if (ev != null) ev(this, e);
        }
        internal void FireBeginAggregation(BeginAggregationEventArgs e)
        {
            BeginAggregationEventHandler ev = m_pBeginAggregationEvent;
            if (ev != null) ev(this, e);
        }
        /// <summary>
        /// AboutToEndPublishing, AboutToMoveFile, EndPublish and CancelledOrFailedPublishing all
        /// take the same PublishEventArgs type.
        /// </summary>
        internal void FireAboutToEndPublishing(PublishEventArgs e)
        {
            AboutToEndPublishingEventHandler ev = m_pAboutToEndPublishingEvent;
            if (ev != null) ev(this, e);
        }
        internal void FireAboutToMoveFile(PublishEventArgs e)
        {
            AboutToMoveFileEventHandler ev = m_pAboutToMoveFileEvent;
            if (ev != null) ev(this, e);
        }
        internal void FireEndPublish(PublishEventArgs e)
        {
            EndPublishEventHandler ev = m_pEndPublishEvent;
            if (ev != null) ev(this, e);
        }
        internal void FireCancelledOrFailedPublishing(PublishEventArgs e)
        {
            CancelledOrFailedPublishingEventHandler ev = m_pCancelledOrFailedPublishingEvent;
            if (ev != null) ev(this, e);
        }
        internal void FireInitPublishOptionsDialog(PublishUIEventArgs e)
        {
            InitPublishOptionsDialogEventHandler ev = m_pInitPublishOptionsDialogEvent;
            if (ev != null) ev(this, e);
        }
        /// <summary>
        /// BeginSheet and EndSheet share PublishSheetEventArgs, and BeginEntity and EndEntity share
        /// PublishEntityEventArgs.
        /// </summary>
        internal void FireBeginSheet(PublishSheetEventArgs e)
        {
            BeginSheetEventHandler ev = m_pBeginSheetEvent;
            if (ev != null) ev(this, e);
        }
        internal void FireBeginEntity(PublishEntityEventArgs e)
        {
            BeginEntityEventHandler ev = m_pBeginEntityEvent;
            if (ev != null) ev(this, e);
        }
        internal void FireEndEntity(PublishEntityEventArgs e)
        {
            EndEntityEventHandler ev = m_pEndEntityEvent;
            if (ev != null) ev(this, e);
        }
        internal void FireEndSheet(PublishSheetEventArgs e)
        {
            EndSheetEventHandler ev = m_pEndSheetEvent;
            if (ev != null) ev(this, e);
        }

        /// <summary>
        /// Only the disposing path releases anything. A call with false does nothing here.
        /// </summary>
        protected void Dispose(bool A_0)
        {
            if (A_0)
            {
                dispose();
            }
        }

        /// <summary>
        /// Runs the disposing path first, then suppresses finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    };
}
