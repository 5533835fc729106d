// Stand-in for HYSYS's interop assembly HysysPfdCtrlLib, which tlbimp makes from the HYSYS PFD
// control's type library on a machine with Aspen HYSYS: the types and members that AxHysysPfdCtrl uses.
namespace HysysPfdCtrlLib {
    
    public interface _DHysysPfdCtrl {
        
        void AboutBox();
        
        void Zoom(double factor);
        
        int GetClientWindow();
        
        void ZoomToFit();
        
        double CurrentZoom();
        
        int DropTest(string objectValue, double x, double y);
        
        void DoDrop(string objectValue, double x, double y);
        
        long OnChildMessage(ref _RemotableHandle hwnd, uint msg, ulong wparam, long lparam);
        
        int HasPFD();
        
        void DoKeyScroll(int eventcode);
        
        int DropTest2(long viewable, string var);
        
        void DoDrop2(long viewable, string var);
        
        void SetOverlayWindow(int hwnd);
    }
    
    public interface _DHysysPfdCtrlEvents {
        
        void OnObjectCommand(string command, string path);
        
        void CreateMDIWPFWindow(int parent, string title, string view, string odf, int style, int x, int y, int width, int height, int viewable, int defaultLayout, double scale, int enforceMinimum, out int child);
    }
    
    public struct _RemotableHandle {
    }
}
