using System;

namespace Seltevel.Publishing
{
    public sealed partial class Publisher
    {
        /// <summary>
        /// Switches off native notification for the event code evt. Nothing to do while the
        /// reactor was never created.
        /// </summary>
        unsafe void removePublishEvent( int evt )
        {
            if( null != this.m_publishReactor )
            {
                MgPublishReactor.SetEvent( m_publishReactor, ( MgPublishReactor.Event )evt, false );
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Ensures the native publish UI reactor exists, then switches on notification for the
        /// UI event code evt.
        /// </summary>
        unsafe void addPublishUIEvent( int evt )
        {
            if( null == this.m_publishUIReactor )
            {
                MgPublishUIReactor* temp = ( MgPublishUIReactor* )MgPublishUIReactor.@new( 24 );
                bool constructed = false;
                MgPublishUIReactor* reactor;

                try
                {
                    if ( temp != null )
                    {
                        reactor = MgPublishUIReactor.Construct( temp, this );
                    }
                    else
                    {
                        reactor = null;
                    }
                    constructed = true;
                }
                finally
                {
                    if ( !constructed )
                        MgPublishUIReactor.delete( temp, 24 );
                }

                this.m_publishUIReactor = reactor;
            }

            MgPublishUIReactor.SetEvent( m_publishUIReactor, evt, true );
            GC.KeepAlive(this);
        }

        unsafe void removePublishUIEvent( int evt )
        {
            if( null != this.m_publishUIReactor )
            {
                MgPublishUIReactor.SetEvent( m_publishUIReactor, evt, false );
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Takes the native reactors off the host and frees them, so no event reaches this
        /// publisher any more.
        /// </summary>
        unsafe void cleanUp()
        {
            if( null != this.m_publishReactor )
            {
                MgPublishReactor.Destruct( m_publishReactor );
                MgPublishReactor.delete( m_publishReactor, 32 );
                m_publishReactor = null;
            }
            if( null != this.m_publishUIReactor )
            {
                MgPublishUIReactor.Destruct( m_publishUIReactor );
                MgPublishUIReactor.delete( m_publishUIReactor, 24 );
                m_publishUIReactor = null;
            }
            GC.KeepAlive(this);
        }
    };
}
