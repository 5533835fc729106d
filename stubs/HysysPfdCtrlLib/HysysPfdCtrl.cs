// Stand-in for the HYSYS PFD ActiveX control, a part of Aspen HYSYS: it keeps what its calls change
// and answers from that, and raises the control's events on its sink as the control does when its user acts.
namespace HysysPfdCtrlLib {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    public class HysysPfdCtrl : _DHysysPfdCtrl {
        
        public readonly Control Window = new Control();
        
        public readonly List<Tuple<string, double, double>> Objects = new List<Tuple<string, double, double>>();
        
        public readonly List<Tuple<long, string>> Variables = new List<Tuple<long, string>>();
        
        public readonly List<Tuple<uint, ulong, long>> ChildMessages = new List<Tuple<uint, ulong, long>>();
        
        public int OverlayWindow;
        
        public int KeyScroll;
        
        public int AboutBoxShown;
        
        private double zoom = 1;
        
        private _DHysysPfdCtrlEvents sink;
        
        public HysysPfdCtrl(int width, int height) {
            this.Window.ClientSize = new System.Drawing.Size(width, height);
        }
        
        public void AboutBox() {
            this.AboutBoxShown++;
        }
        
        public void Zoom(double factor) {
            this.zoom *= factor;
        }
        
        public int GetClientWindow() {
            return this.Window.Handle.ToInt32();
        }
        
        public void ZoomToFit() {
            double width = 0;
            double height = 0;
            foreach (Tuple<string, double, double> placed in this.Objects) {
                width = Math.Max(width, placed.Item2);
                height = Math.Max(height, placed.Item3);
            }
            this.zoom = Math.Min(this.Window.ClientSize.Width / width, this.Window.ClientSize.Height / height);
        }
        
        public double CurrentZoom() {
            return this.zoom;
        }
        
        public int DropTest(string objectValue, double x, double y) {
            bool inside = x >= 0 && y >= 0 && x < this.Window.ClientSize.Width && y < this.Window.ClientSize.Height;
            return (!string.IsNullOrEmpty(objectValue) && inside) ? 1 : 0;
        }
        
        // The point is in the client area; the object goes where it lies in the diagram.
        public void DoDrop(string objectValue, double x, double y) {
            this.Objects.Add(Tuple.Create(objectValue, x / this.zoom, y / this.zoom));
        }
        
        public long OnChildMessage(ref _RemotableHandle hwnd, uint msg, ulong wparam, long lparam) {
            this.ChildMessages.Add(Tuple.Create(msg, wparam, lparam));
            return this.ChildMessages.Count;
        }
        
        public int HasPFD() {
            return (this.Objects.Count > 0) ? 1 : 0;
        }
        
        public void DoKeyScroll(int eventcode) {
            this.KeyScroll = eventcode;
        }
        
        // A viewable is an object of the diagram, numbered from 1 in the order of its drop.
        public int DropTest2(long viewable, string var) {
            return (!string.IsNullOrEmpty(var) && viewable >= 1 && viewable <= this.Objects.Count) ? 1 : 0;
        }
        
        public void DoDrop2(long viewable, string var) {
            this.Variables.Add(Tuple.Create(viewable, var));
        }
        
        public void SetOverlayWindow(int hwnd) {
            this.OverlayWindow = hwnd;
        }
        
        // What a connection point's Advise does.
        public void Advise(_DHysysPfdCtrlEvents sink) {
            this.sink = sink;
        }
        
        // The HYSYS user gives a command on an object of the diagram.
        public void RaiseObjectCommand(string command, string path) {
            this.sink.OnObjectCommand(command, path);
        }
        
        // HYSYS asks the program for a window; returns the child that the program gave.
        public int RequestMDIWPFWindow(int parent, string title, string view, string odf, int style, int x, int y, int width, int height, int viewable, int defaultLayout, double scale, int enforceMinimum) {
            int child;
            this.sink.CreateMDIWPFWindow(parent, title, view, odf, style, x, y, width, height, viewable, defaultLayout, scale, enforceMinimum, out child);
            return child;
        }
    }
}
