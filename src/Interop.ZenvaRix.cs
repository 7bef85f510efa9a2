namespace ZenvaRix
{
    /// <summary>
    ///Event provider for the _IDHTMLWrapperEvents source interface.
    ///</summary>
    internal sealed class _IDHTMLWrapperEvents_EventProvider : _IDHTMLWrapperEvents_Event, System.IDisposable
    {

        /// <summary>
        ///The connection point container, lets us query for connection points to this instance.
        ///</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        ///A list of the advised event sink helpers,
        ///holding the cookies so we can unadvise the calls later on.
        ///</summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        ///Stores the connection point for this source interface.
        ///</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        ///Init.
        ///</summary>
        private void Init()
        {
            System.Guid iid = typeof(_IDHTMLWrapperEvents).GUID;

            // Find the connection point for our interface ID.
            // FindConnectionPoint reports failure by throwing, so on failure m_ConnectionPoint
            // stays null and the list is not created, and the next add_ call runs Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);

            // Initialize our helper list to keep track of the sinks we've advised.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        ///Init Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void add_Init(_IDHTMLWrapperEvents_InitEventHandler d)
        {
            // Locking keeps Init to one run and keeps the helper list matched with the advised
            // cookies when handlers are added and removed from several threads.
            lock (this)
            {
                // See if the connection point is NULL - this means we make our connections.
                if ((m_ConnectionPoint == null))
                {
                    // Initializes the connection points
                    Init();
                }

                // Create new sink helper
                _IDHTMLWrapperEvents_SinkHelper pESHelper = new _IDHTMLWrapperEvents_SinkHelper();

                // Now advise the source we want to connect to our sink
                int cookie;
                // Advise comes before Add, so if Advise throws, the list is left unchanged and no
                // cookie is stored for a sink that was never connected.
                m_ConnectionPoint.Advise(pESHelper, out cookie);
                // The cookie is the only handle Unadvise accepts, so it has to stay with its
                // helper.
                pESHelper.m_dwCookie = cookie;
                // Each helper holds exactly one delegate and leaves the other six fields null, so
                // a remove_ method only matches helpers for its own event. Adding the same
                // delegate twice advises two separate sinks.
                pESHelper.m_InitDelegate = d;
                // Once advised save off the cookie and sink information
                m_aEventSinkHelpers.Add(pESHelper);
            }
        }

        /// <summary>
        ///Init Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void remove_Init(_IDHTMLWrapperEvents_InitEventHandler d)
        {
            // Does nothing when no handler was ever added, after the last one is removed, or when
            // d is not found.
            lock (this)
            {
                // Only look if our collection still exists
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is read once, before the loop. This holds only because the loop
                    // breaks right after RemoveAt, so the index never runs past the shortened
                    // list.
                    int numItems = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numItems); index = (index + 1))
                    {
                        // Delegate.Equals matches on the same target and method, so the first
                        // helper that matches is removed. If the same handler was added twice, the
                        // second copy stays advised.
                        _IDHTMLWrapperEvents_SinkHelper pESHelper = ((_IDHTMLWrapperEvents_SinkHelper)(m_aEventSinkHelpers[index]));

                        // If not null then see if its the one we want to remove
                        if (((pESHelper.m_InitDelegate != null)
                            && pESHelper.m_InitDelegate.Equals(d)))
                        {
                            // We've got a match, now we can remove this sink.
                            // This list contains the cookies we've used for each connection point.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Use the cookie stored in this stub to unadvise the sink.
                            m_ConnectionPoint.Unadvise(pESHelper.m_dwCookie);

                            // If other sinks remain we are done
                            if ((numItems > 1))
                            {
                                // numItems is the count before removal and covers helpers for all
                                // seven events, which share one connection point. For example,
                                // with 3 helpers, removing one leaves 2 and the connection point
                                // is kept.
                                break;
                            }

                            // Release our pointer to the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Setting this to null makes the next add_ call run Init again and
                            // look up a fresh connection point.
                            m_ConnectionPoint = null;

                            // Release the sink helper array
                            m_aEventSinkHelpers = null;
                            // With the list null, every remove_ call does nothing until an add_
                            // call runs Init.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Init Failed Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void add_InitFailed(_IDHTMLWrapperEvents_InitFailedEventHandler d)
        {
            // Same pattern as add_Init; only the delegate field set on the helper differs.
            lock (this)
            {
                // See if the connection point is NULL - this means we make our connections.
                if ((m_ConnectionPoint == null))
                {
                    // Initializes the connection points
                    Init();
                }

                // Create new sink helper
                _IDHTMLWrapperEvents_SinkHelper pESHelper = new _IDHTMLWrapperEvents_SinkHelper();

                // Now advise the source we want to connect to our sink
                int cookie;
                m_ConnectionPoint.Advise(pESHelper, out cookie);
                pESHelper.m_dwCookie = cookie;
                // Only m_InitFailedDelegate is set, so remove_InitFailed ignores helpers for other
                // events.
                pESHelper.m_InitFailedDelegate = d;
                // Once advised save off the cookie and sink information
                m_aEventSinkHelpers.Add(pESHelper);
            }
        }

        /// <summary>
        ///Init Failed Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void remove_InitFailed(_IDHTMLWrapperEvents_InitFailedEventHandler d)
        {
            lock (this)
            {
                // Only look if our collection still exists
                if ((m_aEventSinkHelpers != null))
                {
                    // Read once; the break after RemoveAt keeps the index in range.
                    int numItems = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numItems); index = (index + 1))
                    {
                        _IDHTMLWrapperEvents_SinkHelper pESHelper = ((_IDHTMLWrapperEvents_SinkHelper)(m_aEventSinkHelpers[index]));

                        // If not null then see if its the one we want to remove
                        if (((pESHelper.m_InitFailedDelegate != null)
                            && pESHelper.m_InitFailedDelegate.Equals(d)))
                        {
                            // We've got a match, now we can remove this sink.
                            // This list contains the cookies we've used for each connection point.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Use the cookie stored in this stub to unadvise the sink.
                            m_ConnectionPoint.Unadvise(pESHelper.m_dwCookie);

                            // If other sinks remain we are done
                            if ((numItems > 1))
                            {
                                // Other helpers, of any event, still need the shared connection
                                // point.
                                break;
                            }

                            // Release our pointer to the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Reset so that a later add_ call runs Init again.
                            m_ConnectionPoint = null;

                            // Release the sink helper array
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///BeforeSave Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void add_BeforeSave(_IDHTMLWrapperEvents_BeforeSaveEventHandler d)
        {
            lock (this)
            {
                // See if the connection point is NULL - this means we make our connections.
                if ((m_ConnectionPoint == null))
                {
                    // Initializes the connection points
                    Init();
                }

                // Create new sink helper
                _IDHTMLWrapperEvents_SinkHelper pESHelper = new _IDHTMLWrapperEvents_SinkHelper();

                // Now advise the source we want to connect to our sink
                int cookie;
                m_ConnectionPoint.Advise(pESHelper, out cookie);
                pESHelper.m_dwCookie = cookie;
                // Only m_BeforeSaveDelegate is set on this helper.
                pESHelper.m_BeforeSaveDelegate = d;
                // Once advised save off the cookie and sink information
                m_aEventSinkHelpers.Add(pESHelper);
            }
        }

        /// <summary>
        ///BeforeSave Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void remove_BeforeSave(_IDHTMLWrapperEvents_BeforeSaveEventHandler d)
        {
            lock (this)
            {
                // Only look if our collection still exists
                if ((m_aEventSinkHelpers != null))
                {
                    int numItems = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numItems); index = (index + 1))
                    {
                        _IDHTMLWrapperEvents_SinkHelper pESHelper = ((_IDHTMLWrapperEvents_SinkHelper)(m_aEventSinkHelpers[index]));

                        // If not null then see if its the one we want to remove
                        if (((pESHelper.m_BeforeSaveDelegate != null)
                            && pESHelper.m_BeforeSaveDelegate.Equals(d)))
                        {
                            // We've got a match, now we can remove this sink.
                            // This list contains the cookies we've used for each connection point.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Use the cookie stored in this stub to unadvise the sink.
                            m_ConnectionPoint.Unadvise(pESHelper.m_dwCookie);

                            // If other sinks remain we are done
                            if ((numItems > 1))
                            {
                                // numItems counts helpers for every event, not only BeforeSave.
                                break;
                            }

                            // Release our pointer to the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Reset so that a later add_ call runs Init again.
                            m_ConnectionPoint = null;

                            // Release the sink helper array
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///AfterSave Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void add_AfterSave(_IDHTMLWrapperEvents_AfterSaveEventHandler d)
        {
            lock (this)
            {
                // See if the connection point is NULL - this means we make our connections.
                if ((m_ConnectionPoint == null))
                {
                    // Initializes the connection points
                    Init();
                }

                // Create new sink helper
                _IDHTMLWrapperEvents_SinkHelper pESHelper = new _IDHTMLWrapperEvents_SinkHelper();

                // Now advise the source we want to connect to our sink
                int cookie;
                m_ConnectionPoint.Advise(pESHelper, out cookie);
                pESHelper.m_dwCookie = cookie;
                // Only m_AfterSaveDelegate is set on this helper.
                pESHelper.m_AfterSaveDelegate = d;
                // Once advised save off the cookie and sink information
                m_aEventSinkHelpers.Add(pESHelper);
            }
        }

        /// <summary>
        ///AfterSave Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void remove_AfterSave(_IDHTMLWrapperEvents_AfterSaveEventHandler d)
        {
            lock (this)
            {
                // Only look if our collection still exists
                if ((m_aEventSinkHelpers != null))
                {
                    int numItems = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numItems); index = (index + 1))
                    {
                        _IDHTMLWrapperEvents_SinkHelper pESHelper = ((_IDHTMLWrapperEvents_SinkHelper)(m_aEventSinkHelpers[index]));

                        // If not null then see if its the one we want to remove
                        if (((pESHelper.m_AfterSaveDelegate != null)
                            && pESHelper.m_AfterSaveDelegate.Equals(d)))
                        {
                            // We've got a match, now we can remove this sink.
                            // This list contains the cookies we've used for each connection point.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Use the cookie stored in this stub to unadvise the sink.
                            m_ConnectionPoint.Unadvise(pESHelper.m_dwCookie);

                            // If other sinks remain we are done
                            if ((numItems > 1))
                            {
                                // numItems counts helpers for every event, not only AfterSave.
                                break;
                            }

                            // Release our pointer to the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Reset so that a later add_ call runs Init again.
                            m_ConnectionPoint = null;

                            // Release the sink helper array
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Quit Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void add_Quit(_IDHTMLWrapperEvents_QuitEventHandler d)
        {
            lock (this)
            {
                // See if the connection point is NULL - this means we make our connections.
                if ((m_ConnectionPoint == null))
                {
                    // Initializes the connection points
                    Init();
                }

                // Create new sink helper
                _IDHTMLWrapperEvents_SinkHelper pESHelper = new _IDHTMLWrapperEvents_SinkHelper();

                // Now advise the source we want to connect to our sink
                int cookie;
                m_ConnectionPoint.Advise(pESHelper, out cookie);
                pESHelper.m_dwCookie = cookie;
                // Only m_QuitDelegate is set on this helper.
                pESHelper.m_QuitDelegate = d;
                // Once advised save off the cookie and sink information
                m_aEventSinkHelpers.Add(pESHelper);
            }
        }

        /// <summary>
        ///Quit Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void remove_Quit(_IDHTMLWrapperEvents_QuitEventHandler d)
        {
            lock (this)
            {
                // Only look if our collection still exists
                if ((m_aEventSinkHelpers != null))
                {
                    int numItems = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numItems); index = (index + 1))
                    {
                        _IDHTMLWrapperEvents_SinkHelper pESHelper = ((_IDHTMLWrapperEvents_SinkHelper)(m_aEventSinkHelpers[index]));

                        // If not null then see if its the one we want to remove
                        if (((pESHelper.m_QuitDelegate != null)
                            && pESHelper.m_QuitDelegate.Equals(d)))
                        {
                            // We've got a match, now we can remove this sink.
                            // This list contains the cookies we've used for each connection point.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Use the cookie stored in this stub to unadvise the sink.
                            m_ConnectionPoint.Unadvise(pESHelper.m_dwCookie);

                            // If other sinks remain we are done
                            if ((numItems > 1))
                            {
                                // numItems counts helpers for every event, not only Quit.
                                break;
                            }

                            // Release our pointer to the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Reset so that a later add_ call runs Init again.
                            m_ConnectionPoint = null;

                            // Release the sink helper array
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///AfterSwitchToSource Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void add_AfterSwitchToSource(_IDHTMLWrapperEvents_AfterSwitchToSourceEventHandler d)
        {
            lock (this)
            {
                // See if the connection point is NULL - this means we make our connections.
                if ((m_ConnectionPoint == null))
                {
                    // Initializes the connection points
                    Init();
                }

                // Create new sink helper
                _IDHTMLWrapperEvents_SinkHelper pESHelper = new _IDHTMLWrapperEvents_SinkHelper();

                // Now advise the source we want to connect to our sink
                int cookie;
                m_ConnectionPoint.Advise(pESHelper, out cookie);
                pESHelper.m_dwCookie = cookie;
                // Only m_AfterSwitchToSourceDelegate is set on this helper.
                pESHelper.m_AfterSwitchToSourceDelegate = d;
                // Once advised save off the cookie and sink information
                m_aEventSinkHelpers.Add(pESHelper);
            }
        }

        /// <summary>
        ///AfterSwitchToSource Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void remove_AfterSwitchToSource(_IDHTMLWrapperEvents_AfterSwitchToSourceEventHandler d)
        {
            lock (this)
            {
                // Only look if our collection still exists
                if ((m_aEventSinkHelpers != null))
                {
                    int numItems = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numItems); index = (index + 1))
                    {
                        _IDHTMLWrapperEvents_SinkHelper pESHelper = ((_IDHTMLWrapperEvents_SinkHelper)(m_aEventSinkHelpers[index]));

                        // If not null then see if its the one we want to remove
                        if (((pESHelper.m_AfterSwitchToSourceDelegate != null)
                            && pESHelper.m_AfterSwitchToSourceDelegate.Equals(d)))
                        {
                            // We've got a match, now we can remove this sink.
                            // This list contains the cookies we've used for each connection point.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Use the cookie stored in this stub to unadvise the sink.
                            m_ConnectionPoint.Unadvise(pESHelper.m_dwCookie);

                            // If other sinks remain we are done
                            if ((numItems > 1))
                            {
                                // numItems counts helpers for every event, not only
                                // AfterSwitchToSource.
                                break;
                            }

                            // Release our pointer to the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Reset so that a later add_ call runs Init again.
                            m_ConnectionPoint = null;

                            // Release the sink helper array
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///AfterSwitchToDesign Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void add_AfterSwitchToDesign(_IDHTMLWrapperEvents_AfterSwitchToDesignEventHandler d)
        {
            lock (this)
            {
                // See if the connection point is NULL - this means we make our connections.
                if ((m_ConnectionPoint == null))
                {
                    // Initializes the connection points
                    Init();
                }

                // Create new sink helper
                _IDHTMLWrapperEvents_SinkHelper pESHelper = new _IDHTMLWrapperEvents_SinkHelper();

                // Now advise the source we want to connect to our sink
                int cookie;
                m_ConnectionPoint.Advise(pESHelper, out cookie);
                pESHelper.m_dwCookie = cookie;
                // Only m_AfterSwitchToDesignDelegate is set on this helper.
                pESHelper.m_AfterSwitchToDesignDelegate = d;
                // Once advised save off the cookie and sink information
                m_aEventSinkHelpers.Add(pESHelper);
            }
        }

        /// <summary>
        ///AfterSwitchToDesign Event Handler.
        ///</summary>
        /// <param name="d">Event delegate's object</param>
        public void remove_AfterSwitchToDesign(_IDHTMLWrapperEvents_AfterSwitchToDesignEventHandler d)
        {
            lock (this)
            {
                // Only look if our collection still exists
                if ((m_aEventSinkHelpers != null))
                {
                    int numItems = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numItems); index = (index + 1))
                    {
                        _IDHTMLWrapperEvents_SinkHelper pESHelper = ((_IDHTMLWrapperEvents_SinkHelper)(m_aEventSinkHelpers[index]));

                        // If not null then see if its the one we want to remove
                        if (((pESHelper.m_AfterSwitchToDesignDelegate != null)
                            && pESHelper.m_AfterSwitchToDesignDelegate.Equals(d)))
                        {
                            // We've got a match, now we can remove this sink.
                            // This list contains the cookies we've used for each connection point.
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Use the cookie stored in this stub to unadvise the sink.
                            m_ConnectionPoint.Unadvise(pESHelper.m_dwCookie);

                            // If other sinks remain we are done
                            if ((numItems > 1))
                            {
                                // numItems counts helpers for every event, not only
                                // AfterSwitchToDesign.
                                break;
                            }

                            // Release our pointer to the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Reset so that a later add_ call runs Init again.
                            m_ConnectionPoint = null;

                            // Release the sink helper array
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///Init event of _IDHTMLWrapperEvents_Event, kept by add_Init and remove_Init.
        ///</summary>
        event _IDHTMLWrapperEvents_InitEventHandler _IDHTMLWrapperEvents_Event.Init
        {
            add { add_Init(value); }
            remove { remove_Init(value); }
        }

        /// <summary>
        ///InitFailed event of _IDHTMLWrapperEvents_Event, kept by add_InitFailed and remove_InitFailed.
        ///</summary>
        event _IDHTMLWrapperEvents_InitFailedEventHandler _IDHTMLWrapperEvents_Event.InitFailed
        {
            add { add_InitFailed(value); }
            remove { remove_InitFailed(value); }
        }

        /// <summary>
        ///BeforeSave event of _IDHTMLWrapperEvents_Event, kept by add_BeforeSave and remove_BeforeSave.
        ///</summary>
        event _IDHTMLWrapperEvents_BeforeSaveEventHandler _IDHTMLWrapperEvents_Event.BeforeSave
        {
            add { add_BeforeSave(value); }
            remove { remove_BeforeSave(value); }
        }

        /// <summary>
        ///AfterSave event of _IDHTMLWrapperEvents_Event, kept by add_AfterSave and remove_AfterSave.
        ///</summary>
        event _IDHTMLWrapperEvents_AfterSaveEventHandler _IDHTMLWrapperEvents_Event.AfterSave
        {
            add { add_AfterSave(value); }
            remove { remove_AfterSave(value); }
        }

        /// <summary>
        ///Quit event of _IDHTMLWrapperEvents_Event, kept by add_Quit and remove_Quit.
        ///</summary>
        event _IDHTMLWrapperEvents_QuitEventHandler _IDHTMLWrapperEvents_Event.Quit
        {
            add { add_Quit(value); }
            remove { remove_Quit(value); }
        }

        /// <summary>
        ///AfterSwitchToSource event of _IDHTMLWrapperEvents_Event, kept by add_AfterSwitchToSource and remove_AfterSwitchToSource.
        ///</summary>
        event _IDHTMLWrapperEvents_AfterSwitchToSourceEventHandler _IDHTMLWrapperEvents_Event.AfterSwitchToSource
        {
            add { add_AfterSwitchToSource(value); }
            remove { remove_AfterSwitchToSource(value); }
        }

        /// <summary>
        ///AfterSwitchToDesign event of _IDHTMLWrapperEvents_Event, kept by add_AfterSwitchToDesign and remove_AfterSwitchToDesign.
        ///</summary>
        event _IDHTMLWrapperEvents_AfterSwitchToDesignEventHandler _IDHTMLWrapperEvents_Event.AfterSwitchToDesign
        {
            add { add_AfterSwitchToDesign(value); }
            remove { remove_AfterSwitchToDesign(value); }
        }

        /// <summary>
        ///Constructor.
        ///</summary>
        /// <param name="o">Source object from which to retrieve the connection point</param>
        public _IDHTMLWrapperEvents_EventProvider(object o)
        {
            // The cast throws InvalidCastException if o is not a connection point container. The
            // connection point lookup waits until the first add_ call, so constructing the
            // provider contacts no sink.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(o));
        }

        /// <summary>
        ///Dispose.
        ///</summary>
        public void Dispose()
        {
            // Unadvises the sinks still advised and releases the connection point, as removing the
            // last handler does, since finalization is suppressed and nothing else would.
            lock (this)
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (_IDHTMLWrapperEvents_SinkHelper pESHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(pESHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
