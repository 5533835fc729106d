namespace AxHysysPfdCtrlLib.Tests {
    using System.Windows.Forms;
    using Xunit;
    
    public class AxHysysPfdCtrlTests {
        
        [Fact]
        public void CallWithNoControlAttachedThrowsNamingTheMethod() {
            AxHysysPfdCtrl control = new AxHysysPfdCtrl();
            AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.Zoom(2));
            Assert.Contains("Zoom", e.ToString());
        }
    }
}
