namespace ZenvaRix
{
    /// <summary>
    ///The DHTML wrapper control's source interface, whose connection point the events come through.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("81627EE2-8896-439A-A868-19AA5278FA94")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDHTMLWrapperEvents
    {
        /// <summary>
        ///Fired when the control has initialised.
        ///</summary>
        void Init();

        /// <summary>
        ///Fired when the control failed to initialise.
        ///</summary>
        void InitFailed();

        /// <summary>
        ///Fired before the control saves.
        ///</summary>
        void BeforeSave();

        /// <summary>
        ///Fired after the control has saved.
        ///</summary>
        void AfterSave();

        /// <summary>
        ///Fired when the control quits.
        ///</summary>
        void Quit();

        /// <summary>
        ///Fired after the control has switched to the source view.
        ///</summary>
        void AfterSwitchToSource();

        /// <summary>
        ///Fired after the control has switched to the design view.
        ///</summary>
        void AfterSwitchToDesign();
    }

    /// <summary>
    ///Handler of the Init event.
    ///</summary>
    public delegate void _IDHTMLWrapperEvents_InitEventHandler();

    /// <summary>
    ///Handler of the InitFailed event.
    ///</summary>
    public delegate void _IDHTMLWrapperEvents_InitFailedEventHandler();

    /// <summary>
    ///Handler of the BeforeSave event.
    ///</summary>
    public delegate void _IDHTMLWrapperEvents_BeforeSaveEventHandler();

    /// <summary>
    ///Handler of the AfterSave event.
    ///</summary>
    public delegate void _IDHTMLWrapperEvents_AfterSaveEventHandler();

    /// <summary>
    ///Handler of the Quit event.
    ///</summary>
    public delegate void _IDHTMLWrapperEvents_QuitEventHandler();

    /// <summary>
    ///Handler of the AfterSwitchToSource event.
    ///</summary>
    public delegate void _IDHTMLWrapperEvents_AfterSwitchToSourceEventHandler();

    /// <summary>
    ///Handler of the AfterSwitchToDesign event.
    ///</summary>
    public delegate void _IDHTMLWrapperEvents_AfterSwitchToDesignEventHandler();

    /// <summary>
    ///The .NET events of the _IDHTMLWrapperEvents source interface; the attribute names the provider
    ///that the runtime creates for a control cast to this interface.
    ///</summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IDHTMLWrapperEvents), typeof(_IDHTMLWrapperEvents_EventProvider))]
    public interface _IDHTMLWrapperEvents_Event
    {
        /// <summary>
        ///Init event.
        ///</summary>
        event _IDHTMLWrapperEvents_InitEventHandler Init;

        /// <summary>
        ///InitFailed event.
        ///</summary>
        event _IDHTMLWrapperEvents_InitFailedEventHandler InitFailed;

        /// <summary>
        ///BeforeSave event.
        ///</summary>
        event _IDHTMLWrapperEvents_BeforeSaveEventHandler BeforeSave;

        /// <summary>
        ///AfterSave event.
        ///</summary>
        event _IDHTMLWrapperEvents_AfterSaveEventHandler AfterSave;

        /// <summary>
        ///Quit event.
        ///</summary>
        event _IDHTMLWrapperEvents_QuitEventHandler Quit;

        /// <summary>
        ///AfterSwitchToSource event.
        ///</summary>
        event _IDHTMLWrapperEvents_AfterSwitchToSourceEventHandler AfterSwitchToSource;

        /// <summary>
        ///AfterSwitchToDesign event.
        ///</summary>
        event _IDHTMLWrapperEvents_AfterSwitchToDesignEventHandler AfterSwitchToDesign;
    }

    /// <summary>
    ///Sink advised on the control's connection point; holds one event's delegate and its cookie.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class _IDHTMLWrapperEvents_SinkHelper : _IDHTMLWrapperEvents
    {
        /// <summary>
        ///The cookie that Advise returned for this sink.
        ///</summary>
        public int m_dwCookie;

        /// <summary>
        ///Init delegate.
        ///</summary>
        public _IDHTMLWrapperEvents_InitEventHandler m_InitDelegate;

        /// <summary>
        ///InitFailed delegate.
        ///</summary>
        public _IDHTMLWrapperEvents_InitFailedEventHandler m_InitFailedDelegate;

        /// <summary>
        ///BeforeSave delegate.
        ///</summary>
        public _IDHTMLWrapperEvents_BeforeSaveEventHandler m_BeforeSaveDelegate;

        /// <summary>
        ///AfterSave delegate.
        ///</summary>
        public _IDHTMLWrapperEvents_AfterSaveEventHandler m_AfterSaveDelegate;

        /// <summary>
        ///Quit delegate.
        ///</summary>
        public _IDHTMLWrapperEvents_QuitEventHandler m_QuitDelegate;

        /// <summary>
        ///AfterSwitchToSource delegate.
        ///</summary>
        public _IDHTMLWrapperEvents_AfterSwitchToSourceEventHandler m_AfterSwitchToSourceDelegate;

        /// <summary>
        ///AfterSwitchToDesign delegate.
        ///</summary>
        public _IDHTMLWrapperEvents_AfterSwitchToDesignEventHandler m_AfterSwitchToDesignDelegate;

        /// <summary>
        ///Calls the Init delegate, if set.
        ///</summary>
        public void Init()
        {
            if ((m_InitDelegate != null))
            {
                m_InitDelegate();
            }
        }

        /// <summary>
        ///Calls the InitFailed delegate, if set.
        ///</summary>
        public void InitFailed()
        {
            if ((m_InitFailedDelegate != null))
            {
                m_InitFailedDelegate();
            }
        }

        /// <summary>
        ///Calls the BeforeSave delegate, if set.
        ///</summary>
        public void BeforeSave()
        {
            if ((m_BeforeSaveDelegate != null))
            {
                m_BeforeSaveDelegate();
            }
        }

        /// <summary>
        ///Calls the AfterSave delegate, if set.
        ///</summary>
        public void AfterSave()
        {
            if ((m_AfterSaveDelegate != null))
            {
                m_AfterSaveDelegate();
            }
        }

        /// <summary>
        ///Calls the Quit delegate, if set.
        ///</summary>
        public void Quit()
        {
            if ((m_QuitDelegate != null))
            {
                m_QuitDelegate();
            }
        }

        /// <summary>
        ///Calls the AfterSwitchToSource delegate, if set.
        ///</summary>
        public void AfterSwitchToSource()
        {
            if ((m_AfterSwitchToSourceDelegate != null))
            {
                m_AfterSwitchToSourceDelegate();
            }
        }

        /// <summary>
        ///Calls the AfterSwitchToDesign delegate, if set.
        ///</summary>
        public void AfterSwitchToDesign()
        {
            if ((m_AfterSwitchToDesignDelegate != null))
            {
                m_AfterSwitchToDesignDelegate();
            }
        }
    }
}
