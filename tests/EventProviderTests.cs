namespace ZenvaRix
{
    using Xunit;


    /// <summary>
    ///Subscribing to and unsubscribing from the control's events through _IDHTMLWrapperEvents_Event.
    ///</summary>
    public class EventProviderTests
    {
        /// <summary>
        ///Fires each of the seven events, in the order of the handlers below.
        ///</summary>
        private static readonly System.Action<_IDHTMLWrapperEvents>[] s_Fires =
        {
            sink => sink.Init(),
            sink => sink.InitFailed(),
            sink => sink.BeforeSave(),
            sink => sink.AfterSave(),
            sink => sink.Quit(),
            sink => sink.AfterSwitchToSource(),
            sink => sink.AfterSwitchToDesign(),
        };

        /// <summary>
        ///The stand-in control.
        ///</summary>
        private readonly DHTMLWrapper m_Control = new DHTMLWrapper();

        /// <summary>
        ///How often each event's handler ran.
        ///</summary>
        private readonly int[] m_Counts = new int[7];

        /// <summary>
        ///Subscribes each event's counting handler.
        ///</summary>
        private readonly System.Action[] m_Add;

        /// <summary>
        ///Unsubscribes each event's counting handler.
        ///</summary>
        private readonly System.Action[] m_Remove;

        /// <summary>
        ///Makes one counting handler for each event.
        ///</summary>
        public EventProviderTests()
        {
            _IDHTMLWrapperEvents_Event events = m_Control.Events;
            _IDHTMLWrapperEvents_InitEventHandler init = () => m_Counts[0]++;
            _IDHTMLWrapperEvents_InitFailedEventHandler initFailed = () => m_Counts[1]++;
            _IDHTMLWrapperEvents_BeforeSaveEventHandler beforeSave = () => m_Counts[2]++;
            _IDHTMLWrapperEvents_AfterSaveEventHandler afterSave = () => m_Counts[3]++;
            _IDHTMLWrapperEvents_QuitEventHandler quit = () => m_Counts[4]++;
            _IDHTMLWrapperEvents_AfterSwitchToSourceEventHandler afterSwitchToSource = () => m_Counts[5]++;
            _IDHTMLWrapperEvents_AfterSwitchToDesignEventHandler afterSwitchToDesign = () => m_Counts[6]++;
            m_Add = new System.Action[]
            {
                () => events.Init += init,
                () => events.InitFailed += initFailed,
                () => events.BeforeSave += beforeSave,
                () => events.AfterSave += afterSave,
                () => events.Quit += quit,
                () => events.AfterSwitchToSource += afterSwitchToSource,
                () => events.AfterSwitchToDesign += afterSwitchToDesign,
            };
            m_Remove = new System.Action[]
            {
                () => events.Init -= init,
                () => events.InitFailed -= initFailed,
                () => events.BeforeSave -= beforeSave,
                () => events.AfterSave -= afterSave,
                () => events.Quit -= quit,
                () => events.AfterSwitchToSource -= afterSwitchToSource,
                () => events.AfterSwitchToDesign -= afterSwitchToDesign,
            };
        }

        /// <summary>
        ///Subscribes every event's counting handler.
        ///</summary>
        private void AddAll()
        {
            foreach (System.Action add in m_Add)
            {
                add();
            }
        }

        /// <summary>
        ///Each handler runs every time its own event fires, and never for another event.
        ///</summary>
        [Fact]
        public void SubscribedHandlerRunsOnlyForItsEvent()
        {
            AddAll();
            int[] expected = new int[7];
            for (int round = 0; (round < 2); round = (round + 1))
            {
                for (int index = 0; (index < 7); index = (index + 1))
                {
                    m_Control.Fire(s_Fires[index]);
                    expected[index] = (expected[index] + 1);
                    Assert.Equal(expected, m_Counts);
                }
            }
        }

        /// <summary>
        ///Each removed handler stops while the handlers still added keep running.
        ///</summary>
        [Fact]
        public void RemovedHandlerStopsWhileOthersRun()
        {
            AddAll();
            int[] expected = new int[7];
            for (int removed = 0; (removed < 7); removed = (removed + 1))
            {
                m_Remove[removed]();
                for (int index = 0; (index < 7); index = (index + 1))
                {
                    m_Control.Fire(s_Fires[index]);
                    expected[index] = (expected[index] + ((index > removed) ? 1 : 0));
                }
                Assert.Equal(expected, m_Counts);
            }
        }

        /// <summary>
        ///Removing the last handler releases the connection point; a later subscribe looks it up
        ///anew and its handler runs.
        ///</summary>
        /// <param name="index">The event, in the order of s_Fires</param>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(5)]
        [InlineData(6)]
        public void LastRemovalReleasesThePointAndNextAddLooksItUpAnew(int index)
        {
            m_Add[index]();
            m_Remove[index]();
            m_Control.Fire(s_Fires[index]);
            Assert.Equal(0, m_Counts[index]);
            Assert.Equal(1, m_Control.Lookups);

            m_Add[index]();
            m_Control.Fire(s_Fires[index]);
            Assert.Equal(2, m_Control.Lookups);
            Assert.Equal(1, m_Counts[index]);
        }

        /// <summary>
        ///Disposing the provider with handlers still added unadvises them all and drops the
        ///connection point, so none runs and removing them afterwards changes nothing.
        ///</summary>
        [Fact]
        public void DisposeWithHandlersAddedUnadvisesThemAll()
        {
            AddAll();
            ((System.IDisposable)(m_Control.Events)).Dispose();
            for (int index = 0; (index < 7); index = (index + 1))
            {
                m_Control.Fire(s_Fires[index]);
                m_Remove[index]();
            }
            Assert.Equal(new int[7], m_Counts);
        }

        /// <summary>
        ///A handler added twice and removed once still runs, once.
        ///</summary>
        [Fact]
        public void HandlerAddedTwiceAndRemovedOnceRunsOnce()
        {
            m_Add[4]();
            m_Add[4]();
            m_Remove[4]();
            m_Control.Fire(s_Fires[4]);
            Assert.Equal(1, m_Counts[4]);
        }

        /// <summary>
        ///Removing a handler that was never added, before any add and beside another handler,
        ///changes nothing.
        ///</summary>
        [Fact]
        public void RemovingHandlerNeverAddedChangesNothing()
        {
            m_Remove[0]();
            m_Add[1]();
            m_Remove[0]();
            m_Control.Fire(s_Fires[1]);
            Assert.Equal(1, m_Counts[1]);
            Assert.Equal(1, m_Control.Lookups);
        }

        /// <summary>
        ///On a control without the connection point, each add throws the lookup's COMException
        ///and keeps no handler to remove.
        ///</summary>
        [Fact]
        public void AddOnControlWithoutThePointThrows()
        {
            _IDHTMLWrapperEvents_Event events = ((_IDHTMLWrapperEvents_Event)(DHTMLWrapper.CastToEventInterface(new ControlWithoutThePoint(), typeof(_IDHTMLWrapperEvents_Event))));
            _IDHTMLWrapperEvents_QuitEventHandler quit = () => { };
            for (int attempt = 0; (attempt < 2); attempt = (attempt + 1))
            {
                System.Runtime.InteropServices.COMException error = Assert.Throws<System.Runtime.InteropServices.COMException>(() => events.Quit += quit);
                Assert.Equal(unchecked((int)0x80040200), error.ErrorCode);
            }
            events.Quit -= quit;
        }

        /// <summary>
        ///A control that has no connection point for _IDHTMLWrapperEvents.
        ///</summary>
        private sealed class ControlWithoutThePoint : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
        {
            /// <summary>
            ///Fails as a COM control does for an interface it does not source.
            ///</summary>
            public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP)
            {
                throw new System.Runtime.InteropServices.COMException("CONNECT_E_NOCONNECTION", unchecked((int)0x80040200));
            }

            /// <summary>
            ///Not called.
            ///</summary>
            public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum)
            {
                throw new System.NotImplementedException();
            }
        }
    }
}
