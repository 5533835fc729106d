namespace AxHysysPfdCtrlLib.Tests {
    using System;
    using System.Windows.Forms;
    using HysysPfdCtrlLib;
    using Xunit;
    
    public class AxHysysPfdCtrlTests {
        
        /// <summary>
        /// Its 800 by 600 client area bounds DropTest and is what ZoomToFit divides.
        /// </summary>
        private readonly HysysPfdCtrl hysys = new HysysPfdCtrl(800, 600);
        
        private readonly AxHysysPfdCtrl control = new AxHysysPfdCtrl();
        
        public AxHysysPfdCtrlTests() {
            ActiveXRuntime.Activate(this.control, this.hysys);
        }
        
        [Fact]
        public void CallWithNoControlAttachedThrowsNamingTheMethod() {
            // Never activated, so the call throws, and the exception text names the method called.
            AxHysysPfdCtrl detached = new AxHysysPfdCtrl();
            AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.Zoom(2));
            Assert.Contains("Zoom", e.ToString());
        }
        
        [Fact]
        public void ZoomsMultiplyThenZoomToFitFitsTheDiagram() {
            this.control.Zoom(2);
            this.control.Zoom(1.5);
            Assert.Equal(3, this.control.CurrentZoom());
            this.control.DoDrop("Mixer", 300, 150);
            this.control.ZoomToFit();
            // Dropped at zoom 3, Mixer is stored at 100,50; ZoomToFit then takes the smaller of
            // 800/100 and 600/50, which is 8.
            Assert.Equal(8, this.control.CurrentZoom());
        }
        
        [Fact]
        public void DropTestThenDoDropPlacesTheObject() {
            Assert.Equal(1, this.control.DropTest("Mixer", 400, 300));
            // The bound is exclusive: an x of 800 equals the width, so the drop is refused.
            Assert.Equal(0, this.control.DropTest("Mixer", 800, 300));
            Assert.Equal(0, this.control.DropTest("", 400, 300));
            this.control.DoDrop("Mixer", 400, 300);
            // Zoom is still 1 here, so the stored position is the client point unchanged.
            Assert.Equal(Tuple.Create("Mixer", 400.0, 300.0), Assert.Single(this.hysys.Objects));
        }
        
        [Fact]
        public void DropTest2ThenDoDrop2PutsTheVariableOnTheViewable() {
            this.control.DoDrop("Mixer", 400, 300);
            Assert.Equal(1, this.control.DropTest2(1, "Temperature"));
            this.control.DoDrop2(1, "Temperature");
            Assert.Equal(Tuple.Create(1L, "Temperature"), Assert.Single(this.hysys.Variables));
        }
        
        [Fact]
        public void HasPFDOnceSomethingIsDropped() {
            Assert.Equal(0, this.control.HasPFD());
            this.control.DoDrop("Mixer", 400, 300);
            Assert.Equal(1, this.control.HasPFD());
        }
        
        [Fact]
        public void WindowPlumbingReachesTheControl() {
            Assert.Equal(this.hysys.Window.Handle.ToInt32(), this.control.GetClientWindow());
            this.control.SetOverlayWindow(42);
            Assert.Equal(42, this.hysys.OverlayWindow);
            _RemotableHandle hwnd = new _RemotableHandle();
            // Returns 1, the count of recorded messages after this one.
            Assert.Equal(1, this.control.OnChildMessage(ref hwnd, 0x100, 0x28, 7));
            Assert.Equal(Tuple.Create(0x100u, 0x28ul, 7L), Assert.Single(this.hysys.ChildMessages));
            this.control.DoKeyScroll(3);
            Assert.Equal(3, this.hysys.KeyScroll);
        }
        
        [Fact]
        public void AboutBoxShowsThroughAxHostToo() {
            this.control.AboutBox();
            this.control.ShowAboutBox();
            Assert.Equal(2, this.hysys.AboutBoxShown);
        }
        
        [Fact]
        public void OnObjectCommandReachesTheHandler() {
            // Raised before any handler is added, this must not throw; the assertions rest only on
            // the second raise.
            this.hysys.RaiseObjectCommand("Open", "Case/Mixer");
            object from = null;
            _DHysysPfdCtrlEvents_OnObjectCommandEvent seen = null;
            this.control.OnObjectCommand += (sender, e) => { from = sender; seen = e; };
            this.hysys.RaiseObjectCommand("Open", "Case/Mixer");
            Assert.Same(this.control, from);
            Assert.Equal(new[] { "Open", "Case/Mixer" }, new[] { seen.command, seen.path });
        }
        
        [Fact]
        public void CreateMDIWPFWindowHandsTheValuesOverAndTheChildBack() {
            _DHysysPfdCtrlEvents_CreateMDIWPFWindowEvent seen = null;
            this.control.CreateMDIWPFWindow += (sender, e) => { seen = e; e.child = 99; };
            // The child the handler sets comes back through the event's out parameter as
            // RequestMDIWPFWindow's result.
            Assert.Equal(99, this.hysys.RequestMDIWPFWindow(1, "Mixer", "MixerView", "mixer.odf", 2, 3, 4, 5, 6, 7, 8, 9.5, 10));
            Assert.Equal(new object[] { 1, "Mixer", "MixerView", "mixer.odf", 2, 3, 4, 5, 6, 7, 8, 9.5, 10 },
                new object[] { seen.parent, seen.title, seen.view, seen.odf, seen.style, seen.x, seen.y, seen.width, seen.height, seen.viewable, seen.defaultLayout, seen.scale, seen.enforceMinimum });
        }
    }
}
