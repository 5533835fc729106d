namespace AxHysysPfdCtrlLib {
    /// <summary>
    ///Supports an event-handling method for the 
    ///   <see cref="   _DHysysPfdCtrlEvents_OnObjectCommandEvent">_DHysysPfdCtrlEvents_OnObjectCommand Event (_DHysysPfdCtrlEvents)</see>.
    ///</summary>
    ///<param name='e'> A 
    ///   <see cref="   _DHysysPfdCtrlEvents_OnObjectCommandEvent">_DHysysPfdCtrlEvents_OnObjectCommandEvent</see>
    ///that contains the event data.</param>
    ///<param name='sender'> The source of the event.</param>
    public delegate void _DHysysPfdCtrlEvents_OnObjectCommandEventHandler(object sender, _DHysysPfdCtrlEvents_OnObjectCommandEvent e);

    /// <summary>
    /// Holds the two strings passed with the event. A new instance is made for each call, so
    /// handlers never share one.
    /// </summary>
    public class _DHysysPfdCtrlEvents_OnObjectCommandEvent {

        
        public string command;
        
        public string path;
        
        /// <summary>
        ///   _DHysysPfdCtrlEvents_OnObjectCommandEvent Constructor
        ///</summary>
        public _DHysysPfdCtrlEvents_OnObjectCommandEvent(string command, string path)
        {
            // Stored as given, which may be null. Nothing here reads these values back after the
            // event.
            this.command = command;
            this.path = path;
        }
        
    }
}
