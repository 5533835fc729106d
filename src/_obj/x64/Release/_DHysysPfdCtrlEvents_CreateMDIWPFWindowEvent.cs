/*
 * Defines the handler delegate and argument object for the window-creation event. The multicaster
 * fills the input fields from the control's callback and hands the object to handlers. It then
 * reads child back, so the object carries data both ways.
 */
namespace AxHysysPfdCtrlLib {
    /// <summary>
    ///Supports an event-handling method for the 
    ///   <see cref="   _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent">_DHysysPfdCtrlEvents_CreateMDIWPFWindow Event (_DHysysPfdCtrlEvents)</see>.
    ///</summary>
    ///<param name='e'> A 
    ///   <see cref="   _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent">_DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent</see>
    ///that contains the event data.</param>
    ///<param name='sender'> The source of the event.</param>
    public delegate void _DHysysPfdCtrlEvents_CreateMDIWPFWindowEventHandler(object sender, _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent e);

    public class _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent {

        /// <summary>
        /// Takes the callback's int parent argument, which is a different thing from the
        /// multicaster's parent field referring to the host.
        /// </summary>
        public int parent;

        public string title;

        public string view;

        public string odf;

        public int style;

        public int x;

        public int y;

        public int width;

        public int height;

        public int viewable;

        public int defaultLayout;

        public double scale;

        public int enforceMinimum;
        
        /// <summary>
        /// The constructor leaves this at 0. A handler sets it to answer the control, and the
        /// multicaster returns it through the callback's out parameter.
        /// </summary>
        public int child;
        
        /// <summary>
        ///   _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent Constructor
        ///</summary>
        public _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent(int parent, string title, string view, string odf, int style, int x, int y, int width, int height, int viewable, int defaultLayout, double scale, int enforceMinimum) {
            this.parent = parent;
            this.title = title;
            this.view = view;
            this.odf = odf;
            this.style = style;
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            this.viewable = viewable;
            this.defaultLayout = defaultLayout;
            this.scale = scale;
            this.enforceMinimum = enforceMinimum;
        }
        
    }
}
