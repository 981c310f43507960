using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Seltevel.PlottingServices;
using Seltevel.Publishing;

/// <summary>
/// The native publish reactor that a Publisher registers with the host. It holds a handle to its
/// publisher and one bit per event code that the publisher has switched on; the host calls the
/// On* functions below on it, and each one hands a switched-on event to the publisher.
/// </summary>
public unsafe partial struct MgPublishReactor
{
    internal IntPtr m_publisher;
    internal int m_events;

    internal static void* @new( ulong size )
    {
        return Module1.@new( size );
    }

    internal static void delete( void* block, ulong size )
    {
        Module1.delete( block, size );
    }

    /// <summary>
    /// Builds the reactor in the block given, bound to publisher, with every event off, and adds
    /// it to the host's publish reactors.
    /// </summary>
    internal static MgPublishReactor* Construct( MgPublishReactor* self, Publisher publisher )
    {
        self->m_publisher = GCHandle.ToIntPtr( GCHandle.Alloc( publisher ) );
        self->m_events = 0;
        Module1.AddPublishReactor( self );
        return self;
    }

    /// <summary>
    /// Takes the reactor off the host and lets the publisher go; the block is freed by the caller.
    /// </summary>
    internal static void Destruct( MgPublishReactor* self )
    {
        Module1.RemovePublishReactor( self );
        if ( self->m_publisher != IntPtr.Zero )
        {
            GCHandle.FromIntPtr( self->m_publisher ).Free();
            self->m_publisher = IntPtr.Zero;
        }
    }

    internal static void SetEvent( MgPublishReactor* self, Event evt, bool on )
    {
        if ( on )
            self->m_events |= 1 << ( int )evt;
        else
            self->m_events &= ~( 1 << ( int )evt );
    }

    /// <summary>
    /// The publisher, when the event code evt is switched on; else null.
    /// </summary>
    static Publisher Target( MgPublishReactor* self, int evt )
    {
        if ( ( self->m_events & ( 1 << evt ) ) == 0 )
            return null;
        return ( Publisher )GCHandle.FromIntPtr( self->m_publisher ).Target;
    }

    static DsdData ToDsdData( AcPlDSDData* dsdData )
    {
        return ( DsdData )DisposableWrapper.Create( typeof( DsdData ), new IntPtr( dsdData ), false );
    }

    static PublishSheetEventArgs ToSheetEventArgs( AcDMMSheetReactorInfo* info, PlotRotation rotation, PlotPaperUnit unit, PlotType type,
                                                   AcPlPlotLogger* logger, AcDbDatabase* database, AcDbObjectId* layoutId )
    {
        PlotLogger plotLogger = null;
        if ( logger != null )
        {
            plotLogger = new PlotLogger();
            plotLogger.Attach( new IntPtr( logger ), false );
        }
        Database db = ( Database )DisposableWrapper.Create( typeof( Database ), new IntPtr( database ), false );
        return new PublishSheetEventArgs( info, rotation, unit, plotLogger, type, db, new ObjectId( new IntPtr( layoutId ) ) );
    }

    internal static void OnBeginSheet( MgPublishReactor* self, AcDMMSheetReactorInfo* info, PlotRotation rotation, PlotPaperUnit unit, PlotType type,
                                       AcPlPlotLogger* logger, AcDbDatabase* database, AcDbObjectId* layoutId )
    {
        Publisher publisher = Target( self, 0 );
        if ( publisher != null )
            publisher.FireBeginSheet( ToSheetEventArgs( info, rotation, unit, type, logger, database, layoutId ) );
    }

    internal static void OnEndSheet( MgPublishReactor* self, AcDMMSheetReactorInfo* info, PlotRotation rotation, PlotPaperUnit unit, PlotType type,
                                     AcPlPlotLogger* logger, AcDbDatabase* database, AcDbObjectId* layoutId )
    {
        Publisher publisher = Target( self, 1 );
        if ( publisher != null )
            publisher.FireEndSheet( ToSheetEventArgs( info, rotation, unit, type, logger, database, layoutId ) );
    }

    internal static void OnBeginEntity( MgPublishReactor* self, AcDbObjectId* entityId )
    {
        Publisher publisher = Target( self, 2 );
        if ( publisher != null )
            publisher.FireBeginEntity( new PublishEntityEventArgs( new ObjectId( new IntPtr( entityId ) ) ) );
    }

    internal static void OnEndEntity( MgPublishReactor* self, AcDbObjectId* entityId )
    {
        Publisher publisher = Target( self, 3 );
        if ( publisher != null )
            publisher.FireEndEntity( new PublishEntityEventArgs( new ObjectId( new IntPtr( entityId ) ) ) );
    }

    internal static void OnCancelledOrFailedPublishing( MgPublishReactor* self, AcPlDSDData* dsdData, bool background )
    {
        Publisher publisher = Target( self, 4 );
        if ( publisher != null )
            publisher.FireCancelledOrFailedPublishing( new PublishEventArgs( ToDsdData( dsdData ), background ) );
    }

    internal static void OnEndPublish( MgPublishReactor* self, AcPlDSDData* dsdData, bool background )
    {
        Publisher publisher = Target( self, 5 );
        if ( publisher != null )
            publisher.FireEndPublish( new PublishEventArgs( ToDsdData( dsdData ), background ) );
    }

    internal static void OnAboutToMoveFile( MgPublishReactor* self, AcPlDSDData* dsdData, bool background )
    {
        Publisher publisher = Target( self, 6 );
        if ( publisher != null )
            publisher.FireAboutToMoveFile( new PublishEventArgs( ToDsdData( dsdData ), background ) );
    }

    internal static void OnAboutToEndPublishing( MgPublishReactor* self, AcPlDSDData* dsdData, bool background )
    {
        Publisher publisher = Target( self, 7 );
        if ( publisher != null )
            publisher.FireAboutToEndPublishing( new PublishEventArgs( ToDsdData( dsdData ), background ) );
    }

    internal static void OnBeginAggregation( MgPublishReactor* self, AcPlDSDData* dsdData )
    {
        Publisher publisher = Target( self, 8 );
        if ( publisher != null )
            publisher.FireBeginAggregation( new BeginAggregationEventArgs( ToDsdData( dsdData ) ) );
    }

    internal static void OnBeginPublishingSheet( MgPublishReactor* self, AcPlDSDEntry* dsdEntry )
    {
        Publisher publisher = Target( self, 9 );
        if ( publisher != null )
            publisher.FireBeginPublishingSheet( new BeginPublishingSheetEventArgs( new DsdEntry( dsdEntry, false ) ) );
    }

    internal static void OnAboutToBeginPublishing( MgPublishReactor* self, AcPlDSDData* dsdData, bool background )
    {
        Publisher publisher = Target( self, 10 );
        if ( publisher != null )
            publisher.FireAboutToBeginPublishing( new AboutToBeginPublishingEventArgs( ToDsdData( dsdData ), background ) );
    }

    internal static void OnAboutToBeginBackgroundPublishing( MgPublishReactor* self, AcPlDSDData* dsdData )
    {
        Publisher publisher = Target( self, 11 );
        if ( publisher != null )
            publisher.FireAboutToBeginBackgroundPublishing( new AboutToBeginBackgroundPublishingEventArgs( ToDsdData( dsdData ) ) );
    }
}

/// <summary>
/// The native publish UI reactor: like MgPublishReactor, for the publish options dialog.
/// </summary>
public unsafe partial struct MgPublishUIReactor
{
    internal IntPtr m_publisher;
    internal int m_events;

    internal static void* @new( ulong size )
    {
        return Module1.@new( size );
    }

    internal static void delete( void* block, ulong size )
    {
        Module1.delete( block, size );
    }

    internal static MgPublishUIReactor* Construct( MgPublishUIReactor* self, Publisher publisher )
    {
        self->m_publisher = GCHandle.ToIntPtr( GCHandle.Alloc( publisher ) );
        self->m_events = 0;
        Module1.AddPublishUIReactor( self );
        return self;
    }

    internal static void Destruct( MgPublishUIReactor* self )
    {
        Module1.RemovePublishUIReactor( self );
        if ( self->m_publisher != IntPtr.Zero )
        {
            GCHandle.FromIntPtr( self->m_publisher ).Free();
            self->m_publisher = IntPtr.Zero;
        }
    }

    internal static void SetEvent( MgPublishUIReactor* self, int evt, bool on )
    {
        if ( on )
            self->m_events |= 1 << evt;
        else
            self->m_events &= ~( 1 << evt );
    }

    internal static void OnInitPublishOptionsDialog( MgPublishUIReactor* self, IUnknown** pUnk, AcPlDSDData* dsdData,
                                                     AcPublishUIReactorInfo* info, bool background )
    {
        if ( ( self->m_events & 1 ) == 0 )
            return;
        Publisher publisher = ( Publisher )GCHandle.FromIntPtr( self->m_publisher ).Target;
        DsdData dsd = ( DsdData )DisposableWrapper.Create( typeof( DsdData ), new IntPtr( dsdData ), false );
        publisher.FireInitPublishOptionsDialog( new PublishUIEventArgs( pUnk, dsd, info, background ) );
    }
}
