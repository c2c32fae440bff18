/*
 * Connects the COM events of a document object to .NET delegates. Each add_ method wraps one
 * handler in a new _IDocumentEvents_SinkHelper, advises that helper on a single shared
 * IConnectionPoint and keeps it, with its cookie, in an ArrayList. The connection point is looked
 * up lazily by Init on the first add, through a weak reference to the container given to the
 * constructor, so the provider never holds that container strongly. Each remove_ method unadvises
 * the first helper whose delegate for that event equals the handler, and it releases the
 * connection point when that helper was the only one in the list. The finalizer, which Dispose
 * also reaches, unadvises every remaining helper and then releases the point; every add, remove
 * and the finalizer lock on the provider instance while they touch the two shared fields.
 */
namespace PowerINSPECT
{
   using System;
   using System.Runtime.InteropServices;
   
   
   internal sealed partial class _IDocumentEvents_EventProvider : System.IDisposable
   {
      
      // Methods
      private void Init()
      {
         // Each add_ method calls this under the lock when m_ConnectionPoint is null, so it runs
         // on the first subscription and again after a remove_ or the finalizer has released the
         // point. It reaches the container through the weak reference, asks it for the connection
         // point of the event interface named by the GUID below, stores that point and starts a
         // new empty helper list. Helpers from before a release are not carried over, because the
         // list was set to null at that release.
         System.Runtime.InteropServices.ComTypes.IConnectionPoint tempPoint = null;
         // The Guid(byte[]) constructor needs exactly 16 bytes, and the GUID it builds is the
         // interface ID passed by reference to FindConnectionPoint; changing any byte makes the
         // lookup ask for a different event interface.
         System.Guid tempGuid = new System.Guid(new byte[] {
                  217,
                  207,
                  9,
                  22,
                  80,
                  74,
                  210,
                  17,
                  132,
                  16,
                  192,
                  253,
                  13,
                  0,
                  0,  0});
         ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tempGuid, out tempPoint);
         // Storing the point here is what lets later add_ calls skip Init, since they test only
         // m_ConnectionPoint for null.
         this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempPoint));
         // A new list is needed because a full release leaves m_aEventSinkHelpers null; without
         // this line, the Add in the calling add_ method would throw a NullReferenceException.
         this.m_aEventSinkHelpers = new System.Collections.ArrayList();
      }
      
      /// <summary>
      /// Subscribes handler to OnAddItem. The helper is built before the lock is taken; under the
      /// lock the connection point is created on demand, the helper is advised, and the returned
      /// cookie and the handler are stored on it before it joins m_aEventSinkHelpers. Every call
      /// advises a separate helper, so adding the same handler twice makes two connections, and
      /// each needs its own remove.
      /// </summary>
      public void add_OnAddItem(_IDocumentEvents_OnAddItemEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         // Locking on the instance serialises the add_ and remove_ methods and the finalizer, all
         // of which read and replace m_ConnectionPoint and m_aEventSinkHelpers.
         System.Threading.Monitor.Enter(this);
         try
         {
            // Null here means either that no handler has been added yet, or that the last one was
            // removed and the point was released; Init rebuilds both fields in either case.
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            // Advise gives the helper to the COM source and returns a cookie that names this one
            // connection; Unadvise later needs exactly that cookie.
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            // The cookie is kept on the helper itself, because the remove_ methods and the
            // finalizer have only the list of helpers to find it from.
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnAddItemDelegate = handler;
            // If Advise throws, this line is not reached and the helper is not kept, while the
            // finally block still releases the lock.
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Unsubscribes one OnAddItem helper. It scans from the front and stops at the first helper
      /// whose m_OnAddItemDelegate equals handler, so a handler added twice needs two calls. A
      /// handler that was never added, or a call made while the list is null, leaves everything
      /// unchanged.
      /// </summary>
      public void remove_OnAddItem(_IDocumentEvents_OnAddItemEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            // The list is null before the first add and after the last helper has been removed, so
            // the check turns a remove in those states into a no-op.
            if ((this.m_aEventSinkHelpers != null))
            {
               // count is read once. After any RemoveAt the loop breaks at once, so the shifted
               // indexes are never read with the stale count.
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     // Helpers registered for other events have this field null, so they are
                     // skipped. Delegate.Equals compares the target and the method, so a new
                     // delegate built from the same method and object still matches.
                     if (((sinkHelper.m_OnAddItemDelegate != null) 
                                 && sinkHelper.m_OnAddItemDelegate.Equals(handler)))
                     {
                        // The helper leaves the list before Unadvise is called, so if Unadvise
                        // throws, the helper is already gone from the list and the exception
                        // passes through the finally.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: with three helpers, count is 3, so after one is removed the
                        // point stays and two helpers remain advised. With one helper, count is 1,
                        // so the code falls through and releases the point.
                        if ((count > 1))
                        {
                           break;
                        }
                        // ReleaseComObject drops this wrapper's reference to the COM connection
                        // point. Setting both fields to null makes the next add_ call go through
                        // Init again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        // With a null list, later remove_ calls return at once, and the finalizer
                        // skips its loop because m_ConnectionPoint is null as well.
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Follows the same steps as add_OnAddItem, but puts the handler in
      /// m_BeforeDeleteItemDelegate. Only remove_BeforeDeleteItem matches on that field, so a
      /// helper added here is never taken out by any other remove_ method.
      /// </summary>
      public void add_BeforeDeleteItem(_IDocumentEvents_BeforeDeleteItemEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            // Every event shares this one connection point, so the helper advised here sits on the
            // same point as the helpers for all the other events in the list.
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_BeforeDeleteItemDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Matches only on m_BeforeDeleteItemDelegate. Example: the list holds an OnAddItem helper at
      /// index 0 and a BeforeDeleteItem helper at index 1. At i = 0 the helper is skipped because
      /// its field is null; at i = 1 it matches, and since count is 2 the point stays with one
      /// helper left.
      /// </summary>
      public void remove_BeforeDeleteItem(_IDocumentEvents_BeforeDeleteItemEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_BeforeDeleteItemDelegate != null) 
                                 && sinkHelper.m_BeforeDeleteItemDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // The test uses the count from before RemoveAt, so a count of 1 means the
                        // list has just become empty.
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes handler to OnItemChange through m_OnItemChangeDelegate. A helper is built even
      /// when Advise later fails, but the list keeps it only once Advise has returned a cookie.
      /// </summary>
      public void add_OnItemChange(_IDocumentEvents_OnItemChangeEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnItemChangeDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// When handler is null, nothing can match: a null field fails the first test, and
      /// Equals(null) on a delegate returns false, so the call changes nothing.
      /// </summary>
      public void remove_OnItemChange(_IDocumentEvents_OnItemChangeEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnItemChangeDelegate != null) 
                                 && sinkHelper.m_OnItemChangeDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise with this helper's own cookie ends only its connection; every
                        // other helper keeps its cookie and stays advised.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnItemMeasureChange. Init runs only while m_ConnectionPoint is null, so the
      /// first add for any event pays for the FindConnectionPoint lookup and later adds reuse the
      /// stored point.
      /// </summary>
      public void add_OnItemMeasureChange(_IDocumentEvents_OnItemMeasureChangeEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnItemMeasureChangeDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Takes out at most one helper per call. A handler added three times for OnItemMeasureChange
      /// needs three calls, and each call starts again at index 0 and takes the earliest remaining
      /// match.
      /// </summary>
      public void remove_OnItemMeasureChange(_IDocumentEvents_OnItemMeasureChangeEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnItemMeasureChangeDelegate != null) 
                                 && sinkHelper.m_OnItemMeasureChangeDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        // This runs only when the matched helper was the last one, whichever event
                        // that helper served.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnMeasureAdd. The lock is held across the null check and Advise, so a
      /// remove_ or the finalizer cannot release the point between them.
      /// </summary>
      public void add_OnMeasureAdd(_IDocumentEvents_OnMeasureAddEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnMeasureAddDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Worked trace with one OnMeasureAdd helper only: count is 1 and i is 0. The helper matches,
      /// so it is removed and unadvised; count &gt; 1 is false, so the point is released and both
      /// fields become null.
      /// </summary>
      public void remove_OnMeasureAdd(_IDocumentEvents_OnMeasureAddEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnMeasureAddDelegate != null) 
                                 && sinkHelper.m_OnMeasureAddDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnBeforeDeleteMeasure handlers through m_BeforeDeleteMeasureDelegate; this
      /// is the only delegate field this method assigns on the new helper.
      /// </summary>
      public void add_BeforeDeleteMeasure(_IDocumentEvents_BeforeDeleteMeasureEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_BeforeDeleteMeasureDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// The whole search runs under the lock, so an add_ on another thread cannot append to the
      /// list while count and the indexes are in use.
      /// </summary>
      public void remove_BeforeDeleteMeasure(_IDocumentEvents_BeforeDeleteMeasureEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_BeforeDeleteMeasureDelegate != null) 
                                 && sinkHelper.m_BeforeDeleteMeasureDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnUnitChange. Adding the same delegate again is not detected: a second
      /// helper is advised with its own cookie, and both hold the same delegate.
      /// </summary>
      public void add_OnUnitChange(_IDocumentEvents_OnUnitChangeEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnUnitChangeDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes the first helper holding an equal OnUnitChange delegate. When two helpers hold the
      /// same delegate, the one added earlier sits at the lower index and goes first.
      /// </summary>
      public void remove_OnUnitChange(_IDocumentEvents_OnUnitChangeEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnUnitChangeDelegate != null) 
                                 && sinkHelper.m_OnUnitChangeDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        // After this release, any helper still advised would have been reached
                        // only through this point; here the list held just the removed helper, so
                        // none remain.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnActiveItemChange. If Init throws, for example from FindConnectionPoint, no
      /// helper is advised or stored and the lock is released by the finally block.
      /// </summary>
      public void add_OnActiveItemChange(_IDocumentEvents_OnActiveItemChangeEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnActiveItemChangeDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnActiveItemChange subscription. Helpers for other events earlier in the list
      /// are passed over one by one, so the cost grows with the total number of helpers, not only
      /// with those for this event.
      /// </summary>
      public void remove_OnActiveItemChange(_IDocumentEvents_OnActiveItemChangeEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnActiveItemChangeDelegate != null) 
                                 && sinkHelper.m_OnActiveItemChangeDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        // The connection point is released only here and in the finalizer, and
                        // both places clear the field straight afterwards so that it is never used
                        // again once released.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnActiveMeasureChange through m_OnActiveMeasureChangeDelegate. The helper is
      /// appended at the end of the list, which keeps the list in the order the adds happened.
      /// </summary>
      public void add_OnActiveMeasureChange(_IDocumentEvents_OnActiveMeasureChangeEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnActiveMeasureChangeDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnActiveMeasureChange subscription. A delegate that was combined from several
      /// handlers matches only a delegate with the same invocation list, so removing one of its
      /// parts finds nothing here.
      /// </summary>
      public void remove_OnActiveMeasureChange(_IDocumentEvents_OnActiveMeasureChangeEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnActiveMeasureChangeDelegate != null) 
                                 && sinkHelper.m_OnActiveMeasureChangeDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie comes from the helper being removed, not from the index, so
                        // the order of the list has no bearing on which connection ends.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnItemMeasurementStart. Each successful call grows m_aEventSinkHelpers by
      /// one helper and the connection point by one advised connection.
      /// </summary>
      public void add_OnItemMeasurementStart(_IDocumentEvents_OnItemMeasurementStartEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnItemMeasurementStartDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnItemMeasurementStart subscription and shrinks the list by one entry, or by
      /// all of it when that entry was the only one.
      /// </summary>
      public void remove_OnItemMeasurementStart(_IDocumentEvents_OnItemMeasurementStartEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnItemMeasurementStartDelegate != null) 
                                 && sinkHelper.m_OnItemMeasurementStartDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: with a count of 4, removing one leaves 3 helpers and keeps the
                        // point; with a count of 1, the point is released.
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnItemMeasurementCompleted by storing handler in
      /// m_OnItemMeasurementCompletedDelegate after Advise has returned its cookie.
      /// </summary>
      public void add_OnItemMeasurementCompleted(_IDocumentEvents_OnItemMeasurementCompletedEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnItemMeasurementCompletedDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnItemMeasurementCompleted subscription. A miss runs the loop until i reaches
      /// count and exits with the list and the point untouched.
      /// </summary>
      public void remove_OnItemMeasurementCompleted(_IDocumentEvents_OnItemMeasurementCompletedEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnItemMeasurementCompletedDelegate != null) 
                                 && sinkHelper.m_OnItemMeasurementCompletedDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        // Reached only when the list held a single helper when the scan began, so
                        // the release never cuts off another subscriber.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to QueryDeleteItem. Like every add_, it needs no earlier setup: a null
      /// connection point is created here on demand.
      /// </summary>
      public void add_QueryDeleteItem(_IDocumentEvents_QueryDeleteItemEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_QueryDeleteItemDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one QueryDeleteItem subscription. The do-while body runs only when count is
      /// positive, because an empty list cannot occur while the list is non-null, and the guard
      /// keeps index 0 from being read if it did.
      /// </summary>
      public void remove_QueryDeleteItem(_IDocumentEvents_QueryDeleteItemEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_QueryDeleteItemDelegate != null) 
                                 && sinkHelper.m_QueryDeleteItemDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to QueryDeleteMeasure by advising a new helper that carries handler in
      /// m_QueryDeleteMeasureDelegate.
      /// </summary>
      public void add_QueryDeleteMeasure(_IDocumentEvents_QueryDeleteMeasureEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_QueryDeleteMeasureDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one QueryDeleteMeasure subscription. Only the first matching helper is unadvised,
      /// so other QueryDeleteMeasure helpers, even those holding an equal delegate, stay connected.
      /// </summary>
      public void remove_QueryDeleteMeasure(_IDocumentEvents_QueryDeleteMeasureEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_QueryDeleteMeasureDelegate != null) 
                                 && sinkHelper.m_QueryDeleteMeasureDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        // After the release, an add_ for any event gets a fresh point from Init
                        // rather than this released wrapper.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnAddDynamicPoint. Adds for different events interleave freely in the one
      /// list, because each helper carries only the delegate field its own add_ set.
      /// </summary>
      public void add_OnAddDynamicPoint(_IDocumentEvents_OnAddDynamicPointEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnAddDynamicPointDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnAddDynamicPoint subscription, matching on m_OnAddDynamicPointDelegate and
      /// ignoring helpers registered through any other add_ method.
      /// </summary>
      public void remove_OnAddDynamicPoint(_IDocumentEvents_OnAddDynamicPointEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnAddDynamicPointDelegate != null) 
                                 && sinkHelper.m_OnAddDynamicPointDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnPaletteButtonClicked. The handler is kept by the helper, and the helper by
      /// the list, until a matching remove_ or the finalizer takes it out.
      /// </summary>
      public void add_OnPaletteButtonClicked(_IDocumentEvents_OnPaletteButtonClickedEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnPaletteButtonClickedDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnPaletteButtonClicked subscription. Once it has run, the removed helper is
      /// referenced neither by the list nor by the COM source, because Unadvise has ended that
      /// connection.
      /// </summary>
      public void remove_OnPaletteButtonClicked(_IDocumentEvents_OnPaletteButtonClickedEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnPaletteButtonClickedDelegate != null) 
                                 && sinkHelper.m_OnPaletteButtonClickedDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnStrategyUpdateRequested using the same lock, lazy Init, Advise and append
      /// sequence as every other add_ method.
      /// </summary>
      public void add_OnStrategyUpdateRequested(_IDocumentEvents_OnStrategyUpdateRequestedEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnStrategyUpdateRequestedDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnStrategyUpdateRequested subscription. Example: the list holds [OnUnitChange,
      /// OnStrategyUpdateRequested, OnStrategyUpdateRequested]; the match at index 1 is removed and
      /// unadvised, count 3 &gt; 1 keeps the point, and index 2 shifts to index 1.
      /// </summary>
      public void remove_OnStrategyUpdateRequested(_IDocumentEvents_OnStrategyUpdateRequestedEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnStrategyUpdateRequestedDelegate != null) 
                                 && sinkHelper.m_OnStrategyUpdateRequestedDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnActiveWorkplaneChanged, advising a new helper and recording its cookie on
      /// it.
      /// </summary>
      public void add_OnActiveWorkplaneChanged(_IDocumentEvents_OnActiveWorkplaneChangedEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnActiveWorkplaneChangedDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnActiveWorkplaneChanged subscription, or does nothing when no helper holds an
      /// equal delegate in m_OnActiveWorkplaneChangedDelegate.
      /// </summary>
      public void remove_OnActiveWorkplaneChanged(_IDocumentEvents_OnActiveWorkplaneChangedEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnActiveWorkplaneChangedDelegate != null) 
                                 && sinkHelper.m_OnActiveWorkplaneChangedDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to BeforeCommandExecution. The add runs under the same instance lock as the
      /// finalizer, so it cannot interleave with a teardown.
      /// </summary>
      public void add_BeforeCommandExecution(_IDocumentEvents_BeforeCommandExecutionEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_BeforeCommandExecutionDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one BeforeCommandExecution subscription. It ends with the lock released on every
      /// path, including a throw from Unadvise or ReleaseComObject.
      /// </summary>
      public void remove_BeforeCommandExecution(_IDocumentEvents_BeforeCommandExecutionEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_BeforeCommandExecutionDelegate != null) 
                                 && sinkHelper.m_BeforeCommandExecutionDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnBeforeDeleteDynamicPoint and stores handler in
      /// m_OnBeforeDeleteDynamicPointDelegate on its own helper.
      /// </summary>
      public void add_OnBeforeDeleteDynamicPoint(_IDocumentEvents_OnBeforeDeleteDynamicPointEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnBeforeDeleteDynamicPointDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnBeforeDeleteDynamicPoint subscription. A null list, left by an earlier full
      /// release, makes the call return without touching the connection point.
      /// </summary>
      public void remove_OnBeforeDeleteDynamicPoint(_IDocumentEvents_OnBeforeDeleteDynamicPointEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnBeforeDeleteDynamicPointDelegate != null) 
                                 && sinkHelper.m_OnBeforeDeleteDynamicPointDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnBeforeModifyDynamicPoint. Even when this is the first add after Dispose,
      /// the call succeeds, because Init re-reads the container through the weak reference.
      /// </summary>
      public void add_OnBeforeModifyDynamicPoint(_IDocumentEvents_OnBeforeModifyDynamicPointEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnBeforeModifyDynamicPointDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnBeforeModifyDynamicPoint subscription by matching
      /// m_OnBeforeModifyDynamicPointDelegate with Delegate.Equals.
      /// </summary>
      public void remove_OnBeforeModifyDynamicPoint(_IDocumentEvents_OnBeforeModifyDynamicPointEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnBeforeModifyDynamicPointDelegate != null) 
                                 && sinkHelper.m_OnBeforeModifyDynamicPointDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnModifyDynamicPoint by advising a new helper that holds handler in
      /// m_OnModifyDynamicPointDelegate.
      /// </summary>
      public void add_OnModifyDynamicPoint(_IDocumentEvents_OnModifyDynamicPointEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnModifyDynamicPointDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnModifyDynamicPoint subscription, releasing the shared point only when this
      /// helper was the last one in the list.
      /// </summary>
      public void remove_OnModifyDynamicPoint(_IDocumentEvents_OnModifyDynamicPointEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnModifyDynamicPointDelegate != null) 
                                 && sinkHelper.m_OnModifyDynamicPointDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnRangeMarkersChanged, adding one advised helper per call.
      /// </summary>
      public void add_OnRangeMarkersChanged(_IDocumentEvents_OnRangeMarkersChangedEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnRangeMarkersChangedDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnRangeMarkersChanged subscription. The break after RemoveAt is required on
      /// both branches, because count still holds the old length and a further pass would read past
      /// the end of the shortened list.
      /// </summary>
      public void remove_OnRangeMarkersChanged(_IDocumentEvents_OnRangeMarkersChangedEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnRangeMarkersChangedDelegate != null) 
                                 && sinkHelper.m_OnRangeMarkersChangedDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnLoggedInUserChanged through m_OnLoggedInUserChangedDelegate on a newly
      /// advised helper.
      /// </summary>
      public void add_OnLoggedInUserChanged(_IDocumentEvents_OnLoggedInUserChangedEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnLoggedInUserChangedDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnLoggedInUserChanged subscription; unmatched helpers keep both their position
      /// in the list and their connection.
      /// </summary>
      public void remove_OnLoggedInUserChanged(_IDocumentEvents_OnLoggedInUserChangedEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnLoggedInUserChangedDelegate != null) 
                                 && sinkHelper.m_OnLoggedInUserChangedDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to OnBeforeMoveItem, storing the cookie from Advise and the handler on a new
      /// helper that is then appended to the list.
      /// </summary>
      public void add_OnBeforeMoveItem(_IDocumentEvents_OnBeforeMoveItemEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnBeforeMoveItemDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one OnBeforeMoveItem subscription by the first equal m_OnBeforeMoveItemDelegate,
      /// scanning from index 0.
      /// </summary>
      public void remove_OnBeforeMoveItem(_IDocumentEvents_OnBeforeMoveItemEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_OnBeforeMoveItemDelegate != null) 
                                 && sinkHelper.m_OnBeforeMoveItemDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Subscribes to GeometryExplorerEvent, the last add_ method here; it follows the same locked
      /// sequence of lazy Init, Advise, storing the cookie and handler, and appending.
      /// </summary>
      public void add_GeometryExplorerEvent(_IDocumentEvents_GeometryExplorerEventEventHandler handler)
      {
         _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
         int cookie = 0;
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_ConnectionPoint == null))
            {
               this.Init();
            }
            this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_GeometryExplorerEventDelegate = handler;
            m_aEventSinkHelpers.Add(sinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Removes one GeometryExplorerEvent subscription. When this takes out the final helper of
      /// any kind, the point is released and the next add_ for any event starts over with Init.
      /// </summary>
      public void remove_GeometryExplorerEvent(_IDocumentEvents_GeometryExplorerEventEventHandler handler)
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            if ((this.m_aEventSinkHelpers != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     if (((sinkHelper.m_GeometryExplorerEventDelegate != null) 
                                 && sinkHelper.m_GeometryExplorerEventDelegate.Equals(handler)))
                     {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1))
                        {
                           break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                     }
                     i = (i + 1);
                  }
                  while ((i < count));
               }
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Keeps the container only through a WeakReference with trackResurrection false, which Init
      /// reads through Target. The cast throws InvalidCastException here when container does not
      /// implement IConnectionPointContainer. No connection point is looked up until the first add_
      /// call.
      /// </summary>
      public _IDocumentEvents_EventProvider(object container)
      {
         this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
      }
      
      /// <summary>
      /// Tears down every remaining connection: it unadvises the cookie of each helper in list
      /// order, then releases the connection point and clears both fields. It does nothing when
      /// m_ConnectionPoint is already null, either because nothing was added or because the last
      /// helper was removed. It runs from the garbage collector, or directly through Dispose.
      /// </summary>
      ~_IDocumentEvents_EventProvider()
      {
         System.Threading.Monitor.Enter(this);
         try
         {
            // A non-null point always comes with a non-null list here, because Init sets both and
            // every release clears both together, so Count can be read without a null check.
            if ((this.m_ConnectionPoint != null))
            {
               int count = this.m_aEventSinkHelpers.Count;
               int i = 0;
               if ((0 < count))
               {
                  do
                  {
                     _IDocumentEvents_SinkHelper sinkHelper = ((_IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                     // Unlike the remove_ loops, this one never removes entries, so the indexes
                     // stay valid for the whole pass. Example: with one OnAddItem helper and one
                     // OnUnitChange helper, both cookies are unadvised before the single release.
                     this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                     i = (i + 1);
                  }
                  while ((i < count));
               }
               // The point is released only after every cookie has been unadvised, because
               // Unadvise is called on this same point.
               System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
               this.m_ConnectionPoint = null;
               // Clearing the list drops the helpers and their delegates; an add_ made later calls
               // Init and builds a new list.
               this.m_aEventSinkHelpers = null;
            }
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }
      
      /// <summary>
      /// Runs the finalizer's body at once by fetching the non-public instance Finalize method,
      /// which the destructor above overrides, and invoking it through reflection. An exception
      /// inside it arrives wrapped in a TargetInvocationException. A second Dispose finds
      /// m_ConnectionPoint null and does nothing, and an add_ call after Dispose subscribes again
      /// through Init.
      /// </summary>
      public void Dispose()
      {
         typeof(_IDocumentEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, System.Type.EmptyTypes, null).Invoke(this, null);
         // This comes after the Invoke, so the garbage collector does not repeat the teardown that
         // has just run; if the Invoke throws, this line is skipped and finalization stays
         // registered.
         System.GC.SuppressFinalize(this);
      }
   }
}
