// The library's example: it activates an AxHysysPfdCtrl on the HYSYS PFD control's stand-in and calls each of its methods once.
namespace AxHysysPfdCtrlLib.Example {
    using System;
    using System.Windows.Forms;
    using HysysPfdCtrlLib;
    
    public class Program {
        
        [STAThread]
        public static void Main() {
            // Until ActiveXRuntime.Activate runs, no control is behind the wrapper, so this HasPFD
            // call throws AxHost.InvalidActiveXStateException and lands in the catch.
            AxHysysPfdCtrl control = new AxHysysPfdCtrl();
            try {
                control.HasPFD();
            }
            catch (AxHost.InvalidActiveXStateException e) {
                Console.WriteLine("not attached: " + e.ToString());
            }
            HysysPfdCtrl hysys = new HysysPfdCtrl(800, 600);
            ActiveXRuntime.Activate(control, hysys);
            Console.WriteLine("attached: " + (control.GetOcx() == hysys));
            control.OnObjectCommand += (sender, e) => Console.WriteLine("OnObjectCommand: " + e.command + " on " + e.path);
            control.CreateMDIWPFWindow += (sender, e) => {
                Form window = new Form();
                window.Text = e.title;
                window.SetBounds(e.x, e.y, e.width, e.height);
                // The handle set here reaches RequestMDIWPFWindow's caller through the event's out
                // parameter.
                e.child = window.Handle.ToInt32();
                Console.WriteLine("CreateMDIWPFWindow: " + e.title + " " + e.view + " at " + e.x + "," + e.y + ", child " + e.child);
            };
            Console.WriteLine("HasPFD: " + control.HasPFD());
            // Prints 0 for the empty name, then 1 for Mixer, since 400,300 lies inside the 800 by
            // 600 client area.
            Console.WriteLine("DropTest of an unnamed object: " + control.DropTest("", 400, 300));
            Console.WriteLine("DropTest of Mixer at 400,300: " + control.DropTest("Mixer", 400, 300));
            // At zoom 1 Mixer is stored at 400,300, so HasPFD now prints 1 where it printed 0.
            control.DoDrop("Mixer", 400, 300);
            Console.WriteLine("DoDrop: " + hysys.Objects[0]);
            Console.WriteLine("HasPFD: " + control.HasPFD());
            control.Zoom(2);
            control.Zoom(1.5);
            // Zooms multiply, so 1 × 2 × 1.5 prints 3; ZoomToFit then ignores that and takes the
            // smaller of 800/400 and 600/300, printing 2.
            Console.WriteLine("Zoom 2 then 1.5: " + control.CurrentZoom());
            control.ZoomToFit();
            Console.WriteLine("ZoomToFit: " + control.CurrentZoom());
            Console.WriteLine("DropTest2 of Temperature on viewable 1: " + control.DropTest2(1, "Temperature"));
            control.DoDrop2(1, "Temperature");
            Console.WriteLine("DoDrop2: " + hysys.Variables[0]);
            Console.WriteLine("GetClientWindow: " + control.GetClientWindow());
            control.SetOverlayWindow(control.GetClientWindow());
            Console.WriteLine("SetOverlayWindow: " + hysys.OverlayWindow);
            _RemotableHandle hwnd = new _RemotableHandle();
            // Prints 1, the count of child messages recorded after this one, then the recorded
            // message, wparam and lparam.
            Console.WriteLine("OnChildMessage: " + control.OnChildMessage(ref hwnd, 0x100, 0x28, 1) + " " + hysys.ChildMessages[0]);
            control.DoKeyScroll(0x28);
            Console.WriteLine("DoKeyScroll: " + hysys.KeyScroll);
            control.AboutBox();
            control.ShowAboutBox();
            Console.WriteLine("About box shown: " + hysys.AboutBoxShown);
            // Both go through the sink advised during Activate to the handlers added above; the
            // window request returns the new form's handle.
            hysys.RaiseObjectCommand("Open", "Case/Mixer");
            int child = hysys.RequestMDIWPFWindow(0, "Mixer", "MixerView", "mixer.odf", 0, 10, 20, 300, 200, 1, 1, 1.0, 0);
            Console.WriteLine("child back at HYSYS: " + child);
        }
    }
}
