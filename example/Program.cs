namespace ZenvaRix
{
    /// <summary>
    ///Example: subscribes to the seven events of the stand-in control, fires them, unsubscribes and
    ///fires them again.
    ///</summary>
    public static class Program
    {
        /// <summary>
        ///How many handlers ran since the last count was printed.
        ///</summary>
        private static int s_Ran;

        /// <summary>
        ///Runs the example.
        ///</summary>
        public static void Main()
        {
            DHTMLWrapper control = new DHTMLWrapper();
            // On Windows this is a cast of the control's COM object; here the stand-in does the
            // runtime's part.
            _IDHTMLWrapperEvents_Event events = control.Events;

            _IDHTMLWrapperEvents_InitEventHandler init = () => Ran("Init");
            _IDHTMLWrapperEvents_InitFailedEventHandler initFailed = () => Ran("InitFailed");
            _IDHTMLWrapperEvents_BeforeSaveEventHandler beforeSave = () => Ran("BeforeSave");
            _IDHTMLWrapperEvents_AfterSaveEventHandler afterSave = () => Ran("AfterSave");
            _IDHTMLWrapperEvents_QuitEventHandler quit = () => Ran("Quit");
            _IDHTMLWrapperEvents_AfterSwitchToSourceEventHandler afterSwitchToSource = () => Ran("AfterSwitchToSource");
            _IDHTMLWrapperEvents_AfterSwitchToDesignEventHandler afterSwitchToDesign = () => Ran("AfterSwitchToDesign");

            events.Init += init;
            events.InitFailed += initFailed;
            events.BeforeSave += beforeSave;
            events.AfterSave += afterSave;
            events.Quit += quit;
            events.AfterSwitchToSource += afterSwitchToSource;
            events.AfterSwitchToDesign += afterSwitchToDesign;
            System.Console.WriteLine("Firing the seven events with a handler on each:");
            FireAll(control);

            events.Init -= init;
            events.InitFailed -= initFailed;
            events.BeforeSave -= beforeSave;
            events.AfterSave -= afterSave;
            events.Quit -= quit;
            events.AfterSwitchToSource -= afterSwitchToSource;
            events.AfterSwitchToDesign -= afterSwitchToDesign;
            System.Console.WriteLine("Firing them again after removing the handlers:");
            FireAll(control);
        }

        /// <summary>
        ///Fires each of the seven events once and prints how many handlers ran.
        ///</summary>
        /// <param name="control">The control that fires</param>
        private static void FireAll(DHTMLWrapper control)
        {
            s_Ran = 0;
            control.Fire(sink => sink.Init());
            control.Fire(sink => sink.InitFailed());
            control.Fire(sink => sink.BeforeSave());
            control.Fire(sink => sink.AfterSave());
            control.Fire(sink => sink.Quit());
            control.Fire(sink => sink.AfterSwitchToSource());
            control.Fire(sink => sink.AfterSwitchToDesign());
            System.Console.WriteLine("  " + s_Ran + " handler(s) ran");
        }

        /// <summary>
        ///A handler's body: prints the event's name.
        ///</summary>
        /// <param name="name">The event's name</param>
        private static void Ran(string name)
        {
            s_Ran = (s_Ran + 1);
            System.Console.WriteLine("  " + name + " handler ran");
        }
    }
}
