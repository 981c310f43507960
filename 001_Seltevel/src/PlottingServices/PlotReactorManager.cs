/*
 * Exposes eight plot lifecycle events (begin and end of document, page and plot, plus page and
 * plot cancellation) and ties them lazily to one native plot reactor. Every subscription, whatever
 * the event, raises a single shared counter. The first one allocates the native reactor with a
 * reference back to this manager and registers it with the global plot reactor manager; each
 * removal lowers the same counter. Raising goes through internal Fire methods that forward to
 * matching On methods, which invoke the current handler list synchronously.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Seltevel.PlottingServices
{
    /// <summary>
    /// Represents Plotting Reactor
    /// </summary>
    public partial class PlotReactorManager
    {
        #region Member Variables

        /// <summary>
        /// Private backing delegates for the public events; the custom add and remove accessors
        /// below edit these fields directly.
        /// </summary>
        event PlotCancelledEventHandler plotCancelled;
        event PageCancelledEventHandler pageCancelled;
        event EndPlotEventHandler endPlot;
        event EndPageEventHandler endPage;
        event EndDocumentEventHandler endDocument;
        event BeginPlotEventHandler beginPlot;
        event BeginPageEventHandler beginPage;
        event BeginDocumentEventHandler beginDocument;
        /// <summary>
        /// Subscription count across all eight events combined, not per event. Subscribing once
        /// each to BeginPlot and EndPlot leaves it at 2, with one native reactor.
        /// </summary>
        int m_handler;
        /// <summary>
        /// The reactor registered for the first subscription, released with the last.
        /// </summary>
        unsafe CPlReactorImpl* pPlSRct;

        #endregion Member Variables

        /// <summary>
        /// Starts with no handlers, a zero count and a null reactor; nothing native exists until
        /// the first subscription.
        /// </summary>
        unsafe public PlotReactorManager()
        {
            plotCancelled = null;
            pageCancelled = null;
            endPlot = null;
            endPage = null;
            endDocument = null;
            beginPlot = null;
            beginPage = null;
            beginDocument = null;
            m_handler = 0;
            pPlSRct = (CPlReactorImpl*)0;
        }

        /// <summary>
        /// Allocates a 48-byte native reactor bound to this manager when the count is zero.
        /// </summary>
        unsafe void IncrementHandlerCount()
        {
            // When a reactor is already in place, only the count moves; for example, going from 1
            // to 2 allocates nothing.
            if (m_handler != 0)
            {
                m_handler += 1;
                return;
            }
            // Allocates 48 bytes and constructs the reactor in place, passing this so the native
            // side holds a link back to the manager.
            CPlReactorImpl* ctemp = (CPlReactorImpl*)Module1.@new(48UL);
            bool tempFlag = false;
            CPlReactorImpl* tempVal;
            try
            {
                if (ctemp != null)
                {
                    tempVal = Module1.ConstructPlotReactorImpl(ctemp, this);
                    tempFlag = true;
                }
                else
                {
                    tempVal = (CPlReactorImpl*)0;
                    tempFlag = true;
                }
            }
            finally
            {
                // tempFlag stays false only when ConstructPlotReactorImpl throws. The raw 48-byte
                // block is then deleted, and the exception propagates before pPlSRct or the count
                // changes.
                if (!tempFlag)
                {
                    Module1.delete((void*)ctemp, 48UL);
                }
            }
            pPlSRct = tempVal;
            // Registers with the global plot reactor manager only for the first subscriber.
            if (m_handler == 0)
            {
                Module1.AddPlotReactor(Module1.acplPlotReactorMgrPtr(), (AcPlPlotReactor*)pPlSRct);
            }
            // The count is incremented after registration, so the first subscriber leaves it at 1.
            m_handler += 1;
        }

        /// <summary>
        /// Occurs when the plotting beginDocument event is raised
        /// </summary>
        public event BeginDocumentEventHandler BeginDocument
        {
            add
            {
                // The count is raised before the delegate is combined, so the native reactor
                // exists by the time the handler is stored.
                this.IncrementHandlerCount();
                this.beginDocument = (BeginDocumentEventHandler)Delegate.Combine(this.beginDocument, value);
                GC.KeepAlive(this);
            }
            remove
            {
                // Removal edits the delegate first and only then lowers the shared count,
                // reversing the add order.
                this.beginDocument = (BeginDocumentEventHandler)Delegate.Remove(this.beginDocument, value);
                this.DecrementHandlerCount();
            }
        }

        /// <summary>
        /// Occurs when the plotting BeginPage event is raised
        /// </summary>
        public event BeginPageEventHandler BeginPage
        {
            add
            {
                this.IncrementHandlerCount();
                this.beginPage = (BeginPageEventHandler)Delegate.Combine(this.beginPage, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.beginPage = (BeginPageEventHandler)Delegate.Remove(this.beginPage, value);
                this.DecrementHandlerCount();
            }
        }

        /// <summary>
        /// Occurs when a plotting BeginPlot event is raised
        /// </summary>
        public event BeginPlotEventHandler BeginPlot
        {
            add
            {
                // Same pairing as the other events: one count step per add and one per remove, all
                // on the shared counter.
                this.IncrementHandlerCount();
                this.beginPlot = (BeginPlotEventHandler)Delegate.Combine(this.beginPlot, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.beginPlot = (BeginPlotEventHandler)Delegate.Remove(this.beginPlot, value);
                this.DecrementHandlerCount();
            }
        }

        /// <summary>
        /// Occurs when the plotting endDocument event is raised
        /// </summary>
        public event EndDocumentEventHandler EndDocument
        {
            add
            {
                this.IncrementHandlerCount();
                this.endDocument = (EndDocumentEventHandler)Delegate.Combine(this.endDocument, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.endDocument = (EndDocumentEventHandler)Delegate.Remove(this.endDocument, value);
                this.DecrementHandlerCount();
            }
        }

        /// <summary>
        /// Occurs when the plotting endPage event is raised
        /// </summary>
        public event EndPageEventHandler EndPage
        {
            add
            {
                this.IncrementHandlerCount();
                this.endPage = (EndPageEventHandler)Delegate.Combine(this.endPage, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.endPage = (EndPageEventHandler)Delegate.Remove(this.endPage, value);
                this.DecrementHandlerCount();
            }
        }

        /// <summary>
        /// Occurs when the plotting endPlot event is raised
        /// </summary>
        public event EndPlotEventHandler EndPlot
        {
            add
            {
                this.IncrementHandlerCount();
                this.endPlot = (EndPlotEventHandler)Delegate.Combine(this.endPlot, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.endPlot = (EndPlotEventHandler)Delegate.Remove(this.endPlot, value);
                this.DecrementHandlerCount();
            }
        }

        /// <summary>
        /// Occurs when a plot page cancelled event is raised
        /// </summary>
        public event PageCancelledEventHandler PageCancelled
        {
            add
            {
                // Cancellation subscriptions feed the same counter as the begin and end events.
                this.IncrementHandlerCount();
                this.pageCancelled = (PageCancelledEventHandler)Delegate.Combine(this.pageCancelled, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.pageCancelled = (PageCancelledEventHandler)Delegate.Remove(this.pageCancelled, value);
                this.DecrementHandlerCount();
            }
        }

        /// <summary>
        /// Occurs when a plot cancelled event is raised
        /// </summary>
        public event PlotCancelledEventHandler PlotCancelled
        {
            add
            {
                this.IncrementHandlerCount();
                this.plotCancelled = (PlotCancelledEventHandler)Delegate.Combine(this.plotCancelled, value);
                GC.KeepAlive(this);
            }
            remove
            {
                this.plotCancelled = (PlotCancelledEventHandler)Delegate.Remove(this.plotCancelled, value);
                this.DecrementHandlerCount();
            }
        }

        internal void OnBeginDocumentEvent(BeginDocumentEventArgs e)
        {
            // Copying the field into a local first means that a handler removed on another thread
            // between the null check and the call cannot make the invocation hit null.
            BeginDocumentEventHandler beginDocument = this.beginDocument;
            if (beginDocument != null)
            {
                // Handlers run synchronously in subscription order, with this manager as sender;
                // an exception from one stops the rest and reaches the caller.
                beginDocument(this, e);
            }
        }

        internal void OnBeginPageEvent(BeginPageEventArgs e)
        {
            BeginPageEventHandler beginPage = this.beginPage;
            if (beginPage != null)
            {
                beginPage(this, e);
            }
        }

        internal void OnBeginPlotEvent(BeginPlotEventArgs e)
        {
            BeginPlotEventHandler beginPlot = this.beginPlot;
            if (beginPlot != null)
            {
                beginPlot(this, e);
            }
        }

        internal void OnEndDocumentEvent(EndDocumentEventArgs e)
        {
            EndDocumentEventHandler endDocument = this.endDocument;
            if (endDocument != null)
            {
                endDocument(this, e);
            }
        }

        internal void OnEndPageEvent(EndPageEventArgs e)
        {
            EndPageEventHandler endPage = this.endPage;
            if (endPage != null)
            {
                endPage(this, e);
            }
        }

        internal void OnEndPlotEvent(EndPlotEventArgs e)
        {
            EndPlotEventHandler endPlot = this.endPlot;
            if (endPlot != null)
            {
                endPlot(this, e);
            }
        }

        internal void OnPageCancelledEvent(EventArgs e)
        {
            // Cancellation events carry plain EventArgs with no extra data.
            PageCancelledEventHandler pageCancelled = this.pageCancelled;
            if (pageCancelled != null)
            {
                pageCancelled(this, e);
            }
        }

        internal void OnPlotCancelledEvent(EventArgs e)
        {
            PlotCancelledEventHandler plotCancelled = this.plotCancelled;
            if (plotCancelled != null)
            {
                plotCancelled(this, e);
            }
        }

        /// <summary>
        /// Each Fire method only forwards to its On counterpart, so both lead to the same
        /// invocation.
        /// </summary>
        internal void FireBeginDocument(BeginDocumentEventArgs e)
        {
            this.OnBeginDocumentEvent(e);
        }

        internal void FireBeginPage(BeginPageEventArgs e)
        {
            this.OnBeginPageEvent(e);
        }

        internal void FireBeginPlot(BeginPlotEventArgs e)
        {
            this.OnBeginPlotEvent(e);
        }

        internal void FireEndDocument(EndDocumentEventArgs e)
        {
            this.OnEndDocumentEvent(e);
        }

        /// <summary>
        /// Raises EndPage through OnEndPageEvent; callers must use this exact spelling.
        /// </summary>
        internal void FIreEndPage(EndPageEventArgs e)
        {
            this.OnEndPageEvent(e);
        }

        internal void FireEndPlot(EndPlotEventArgs e)
        {
            this.OnEndPlotEvent(e);
        }

        internal void FirePageCancelled(EventArgs e)
        {
            this.OnPageCancelledEvent(e);
        }

        /// <summary>
        /// PlotCancelled handlers receive plain EventArgs, raised through the same copy-then-invoke
        /// path.
        /// </summary>
        internal void FirePlotCancelled(EventArgs e)
        {
            this.OnPlotCancelledEvent(e);
        }
    }
}
