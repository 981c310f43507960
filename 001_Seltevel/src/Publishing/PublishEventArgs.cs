using System;
using Teigha.DatabaseServices;
using Seltevel.PlottingServices;

namespace Seltevel.Publishing
{
    /// <summary>
    /// Carries the DSD data of a job, and whether it publishes in the background, to the
    /// AboutToEndPublishing, AboutToMoveFile, EndPublish and CancelledOrFailedPublishing handlers.
    /// </summary>
    public sealed class PublishEventArgs : EventArgs
    {
        DsdData m_dsddata;
        bool m_jobwillpublishinbackground;

        public PublishEventArgs( DsdData dsddata, bool jobwillpublishinbackground )
        {
            m_dsddata = dsddata;
            m_jobwillpublishinbackground = jobwillpublishinbackground;
        }

        public DsdData DsdData
        {
            get { return m_dsddata; }
        }

        public bool JobWillPublishInBackground
        {
            get { return m_jobwillpublishinbackground; }
        }
    };


    /// <summary>
    /// Passed to AboutToBeginBackgroundPublishing handlers: the DSD data of the job about to be
    /// handed to the background.
    /// </summary>
    public sealed class AboutToBeginBackgroundPublishingEventArgs : EventArgs
    {
        DsdData m_dsddata;

        public AboutToBeginBackgroundPublishingEventArgs( DsdData dsddata )
        {
            m_dsddata = dsddata;
        }

        public DsdData DsdData
        {
            get { return m_dsddata; }
        }
    };


    /// <summary>
    /// Passed to AboutToBeginPublishing handlers: the DSD data of the job and whether it will
    /// publish in the background.
    /// </summary>
    public sealed class AboutToBeginPublishingEventArgs : EventArgs
    {
        DsdData m_dsddata;
        bool m_jobwillpublishinbackground;

        public AboutToBeginPublishingEventArgs( DsdData dsddata, bool jobwillpublishinbackground )
        {
            m_dsddata = dsddata;
            m_jobwillpublishinbackground = jobwillpublishinbackground;
        }

        public DsdData DsdData
        {
            get { return m_dsddata; }
        }

        public bool JobWillPublishInBackground
        {
            get { return m_jobwillpublishinbackground; }
        }
    };


    /// <summary>
    /// Passed to BeginPublishingSheet handlers: the DSD entry of the sheet being published.
    /// </summary>
    public sealed class BeginPublishingSheetEventArgs : EventArgs
    {
        DsdEntry m_dsdentry;

        public BeginPublishingSheetEventArgs( DsdEntry dsdentry )
        {
            m_dsdentry = dsdentry;
        }

        public DsdEntry DsdEntry
        {
            get { return m_dsdentry; }
        }
    };


    /// <summary>
    /// Passed to BeginAggregation handlers: the DSD data of the job whose sheets are gathered
    /// into one output.
    /// </summary>
    public sealed class BeginAggregationEventArgs : EventArgs
    {
        DsdData m_dsddata;

        public BeginAggregationEventArgs( DsdData dsddata )
        {
            m_dsddata = dsddata;
        }

        public DsdData DsdData
        {
            get { return m_dsddata; }
        }
    };


    /// <summary>
    /// Passed to BeginEntity and EndEntity handlers: the entity of the sheet being published.
    /// </summary>
    public sealed class PublishEntityEventArgs : EventArgs
    {
        ObjectId m_entityid;

        public PublishEntityEventArgs( ObjectId entityid )
        {
            m_entityid = entityid;
        }

        public ObjectId EntityId
        {
            get { return m_entityid; }
        }
    };
}
