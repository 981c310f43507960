using System;

namespace Seltevel.Publishing
{
    /// <summary>
    /// Handles the AboutToBeginBackgroundPublishing event of the Publisher.
    /// </summary>
    public delegate void AboutToBeginBackgroundPublishingEventHandler(object sender, AboutToBeginBackgroundPublishingEventArgs e);

    /// <summary>
    /// Handles the AboutToBeginPublishing event of the Publisher.
    /// </summary>
    public delegate void AboutToBeginPublishingEventHandler(object sender, AboutToBeginPublishingEventArgs e);

    /// <summary>
    /// Handles the BeginPublishingSheet event of the Publisher.
    /// </summary>
    public delegate void BeginPublishingSheetEventHandler(object sender, BeginPublishingSheetEventArgs e);

    /// <summary>
    /// Handles the BeginAggregation event of the Publisher.
    /// </summary>
    public delegate void BeginAggregationEventHandler(object sender, BeginAggregationEventArgs e);

    /// <summary>
    /// Handles the AboutToEndPublishing event of the Publisher.
    /// </summary>
    public delegate void AboutToEndPublishingEventHandler(object sender, PublishEventArgs e);

    /// <summary>
    /// Handles the AboutToMoveFile event of the Publisher.
    /// </summary>
    public delegate void AboutToMoveFileEventHandler(object sender, PublishEventArgs e);

    /// <summary>
    /// Handles the EndPublish event of the Publisher.
    /// </summary>
    public delegate void EndPublishEventHandler(object sender, PublishEventArgs e);

    /// <summary>
    /// Handles the CancelledOrFailedPublishing event of the Publisher.
    /// </summary>
    public delegate void CancelledOrFailedPublishingEventHandler(object sender, PublishEventArgs e);

    /// <summary>
    /// Handles the InitPublishOptionsDialog event of the Publisher.
    /// </summary>
    public delegate void InitPublishOptionsDialogEventHandler(object sender, PublishUIEventArgs e);

    /// <summary>
    /// Handles the BeginSheet event of the Publisher.
    /// </summary>
    public delegate void BeginSheetEventHandler(object sender, PublishSheetEventArgs e);

    /// <summary>
    /// Handles the BeginEntity event of the Publisher.
    /// </summary>
    public delegate void BeginEntityEventHandler(object sender, PublishEntityEventArgs e);

    /// <summary>
    /// Handles the EndEntity event of the Publisher.
    /// </summary>
    public delegate void EndEntityEventHandler(object sender, PublishEntityEventArgs e);

    /// <summary>
    /// Handles the EndSheet event of the Publisher.
    /// </summary>
    public delegate void EndSheetEventHandler(object sender, PublishSheetEventArgs e);
}
