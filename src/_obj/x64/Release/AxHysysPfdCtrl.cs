/*
 * Hosts an ActiveX control in Windows Forms through AxHost, and carries the control's events back
 * out as .NET events. Each public method checks that the control's interface has been obtained and
 * then forwards its arguments and return value unchanged. AxHost calls AttachInterfaces to fill
 * the interface field, CreateSink to connect an event sink, and DetachSink to disconnect it. The
 * sink class implements the control's event interface. It turns each callback into an event object
 * and raises it on the owning host. For the window-creation event, it reads the handler's answer
 * back out of that object.
 */
namespace AxHysysPfdCtrlLib
{
    using System;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using HysysPfdCtrlLib;

    /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl"]/*' />
    [AxHost.ClsidAttribute("{8bae3b1d-fbfd-432a-987f-e55ce2397c42}")]
     [DefaultEvent("OnObjectCommand"), System.ComponentModel.DesignTimeVisible(true)]
        public class AxHysysPfdCtrl : System.Windows.Forms.AxHost {
            
            /// <summary>
            /// Stays null until AttachInterfaces casts the hosted control successfully. While it is
            /// null, every wrapper method throws InvalidActiveXStateException instead of calling
            /// through.
            /// </summary>
            private HysysPfdCtrlLib._DHysysPfdCtrl ocx;
            
            /// <summary>
            /// Created in CreateSink and holds a back-reference to this host, so callbacks from the
            /// control reach the host's events.
            /// </summary>
            private AxHysysPfdCtrlEventMulticaster eventMulticaster;
            
            /// <summary>
            /// Set only when CreateSink connects successfully. DetachSink needs it to disconnect,
            /// and it stays null if the connection failed.
            /// </summary>
            private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
            
            /// <summary>
            /// The class identifier string passed to AxHost is the same one given in the
            /// ClsidAttribute above, and AxHost uses it to create the control.
            /// </summary>
            public AxHysysPfdCtrl() : 
                    base("8bae3b1d-fbfd-432a-987f-e55ce2397c42") {
                // Registers this class's AboutBox with AxHost, so the host's about-box request
                // goes through the same null-checked forwarding as the other methods.
                this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
            }

                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.OnObjectCommand"]/*' />
            public event _DHysysPfdCtrlEvents_OnObjectCommandEventHandler OnObjectCommand;
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.CreateMDIWPFWindow"]/*' />
            public event _DHysysPfdCtrlEvents_CreateMDIWPFWindowEventHandler CreateMDIWPFWindow;
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.AboutBox"]/*' />
            public virtual void AboutBox() {
                // Every wrapper method starts with this same guard, so calling before the control
                // is attached fails with the method name and invoke kind in the exception, not a
                // NullReferenceException.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                this.ocx.AboutBox();
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.Zoom"]/*' />
            public virtual void Zoom(double factor) {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                this.ocx.Zoom(factor);
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.GetClientWindow"]/*' />
            public virtual int GetClientWindow() {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("GetClientWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.GetClientWindow();
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.ZoomToFit"]/*' />
            public virtual void ZoomToFit() {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomToFit", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                this.ocx.ZoomToFit();
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.CurrentZoom"]/*' />
            public virtual double CurrentZoom() {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.CurrentZoom();
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.DropTest"]/*' />
            public virtual int DropTest(string objectValue, double x, double y) {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DropTest", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.DropTest(objectValue, x, y);
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.DoDrop"]/*' />
            public virtual void DoDrop(string objectValue, double x, double y) {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DoDrop", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                this.ocx.DoDrop(objectValue, x, y);
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.OnChildMessage"]/*' />
            public virtual long OnChildMessage(ref HysysPfdCtrlLib._RemotableHandle hwnd, uint msg, ulong wparam, long lparam) {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OnChildMessage", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                // The handle is passed by ref, so whatever the control writes into it is visible
                // to the caller after the call returns.
                return this.ocx.OnChildMessage(ref hwnd, msg, wparam, lparam);
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.HasPFD"]/*' />
            public virtual int HasPFD() {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HasPFD", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.HasPFD();
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.DoKeyScroll"]/*' />
            public virtual void DoKeyScroll(int eventcode) {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DoKeyScroll", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                this.ocx.DoKeyScroll(eventcode);
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.DropTest2"]/*' />
            public virtual int DropTest2(long viewable, string var) {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DropTest2", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.DropTest2(viewable, var);
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.DoDrop2"]/*' />
            public virtual void DoDrop2(long viewable, string var) {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DoDrop2", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                this.ocx.DoDrop2(viewable, var);
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.SetOverlayWindow"]/*' />
            public virtual void SetOverlayWindow(int hwnd) {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SetOverlayWindow", AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                this.ocx.SetOverlayWindow(hwnd);
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.CreateSink"]/*' />
            protected override void CreateSink() {
                try {
                    this.eventMulticaster = new AxHysysPfdCtrlEventMulticaster(this);
                    // Connects the multicaster to the control's connection point for the
                    // _DHysysPfdCtrlEvents interface. Any failure here, including a null ocx, is
                    // swallowed: cookie stays null and no events are ever raised, with no error
                    // reported.
                    this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(HysysPfdCtrlLib._DHysysPfdCtrlEvents));
                }
                catch (System.Exception) {
                }
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.DetachSink"]/*' />
            protected override void DetachSink() {
                try {
                    // If CreateSink failed, cookie is null and this throws NullReferenceException,
                    // which the empty catch absorbs. A failed disconnect is likewise silent.
                    this.cookie.Disconnect();
                }
                catch (System.Exception) {
                }
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.AttachInterfaces"]/*' />
            protected override void AttachInterfaces() {
                try {
                    // A failed cast or GetOcx error is swallowed and leaves ocx null. The problem
                    // then surfaces later as InvalidActiveXStateException from the first wrapper
                    // call.
                    this.ocx = ((HysysPfdCtrlLib._DHysysPfdCtrl)(this.GetOcx()));
                }
                catch (System.Exception) {
                }
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.RaiseOnOnObjectCommand"]/*' />
            internal void RaiseOnOnObjectCommand(object sender, _DHysysPfdCtrlEvents_OnObjectCommandEvent e) {
                // With no subscribers the callback is dropped silently. For the window-creation
                // event, this leaves the event's child field at its default of 0.
                if ((this.OnObjectCommand != null)) {
                    this.OnObjectCommand(sender, e);
                }
            }
            
                  /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrl.RaiseOnCreateMDIWPFWindow"]/*' />
            internal void RaiseOnCreateMDIWPFWindow(object sender, _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent e) {
                if ((this.CreateMDIWPFWindow != null)) {
                    this.CreateMDIWPFWindow(sender, e);
                }
            }
        }
        
        /// <include file='doc\AxHysysPfdCtrl.uex' path='docs/doc[@for="AxHysysPfdCtrlEventMulticaster"]/*' />
        public class AxHysysPfdCtrlEventMulticaster : HysysPfdCtrlLib._DHysysPfdCtrlEvents {
            
            /// <summary>
            /// Every forwarded event uses this host as the sender, not the multicaster, so handlers
            /// see the control they subscribed to.
            /// </summary>
            private AxHysysPfdCtrl parent;
            
            public AxHysysPfdCtrlEventMulticaster(AxHysysPfdCtrl parent) {
                this.parent = parent;
            }
            
            public virtual void OnObjectCommand(string command, string path) {
                this.parent.RaiseOnOnObjectCommand(this.parent, new _DHysysPfdCtrlEvents_OnObjectCommandEvent(command, path));
            }
            
            /// <summary>
            /// The int parameter named parent shadows nothing here, because the host is always
            /// reached as this.parent. The out parameter child is how a handler's answer returns to
            /// the control.
            /// </summary>
            public virtual void CreateMDIWPFWindow(int parent, string title, string view, string odf, int style, int x, int y, int width, int height, int viewable, int defaultLayout, double scale, int enforceMinimum, out int child) {
                _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent createmdiwpfwindowEvent = new _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent(parent, title, view, odf, style, x, y, width, height, viewable, defaultLayout, scale, enforceMinimum);
                // Handlers run synchronously here, so any value they store in the event object's
                // child field is already set when the next line reads it.
                this.parent.RaiseOnCreateMDIWPFWindow(this.parent, createmdiwpfwindowEvent);
                // Copies the handler's answer back to the control. If no handler is attached or
                // none sets it, the control receives 0, because the constructor never assigns
                // child.
                child = createmdiwpfwindowEvent.child;
            }
        }
        
}
