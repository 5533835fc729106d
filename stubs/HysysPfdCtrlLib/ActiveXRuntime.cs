// Stand-in for the ActiveX runtime that AxHost has on Windows and Mono's lacks: it does what COM
// activation and ConnectionPointCookie do when a control is created, with the HYSYS PFD control's stand-in.
namespace HysysPfdCtrlLib {
    using System.Reflection;
    using System.Windows.Forms;
    
    public static class ActiveXRuntime {
        
        public static void Activate(AxHost host, HysysPfdCtrl control) {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(AxHost).GetField("instance", flags).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
            typeof(AxHost).GetMethod("CreateSink", flags).Invoke(host, null);
            foreach (FieldInfo field in host.GetType().GetFields(flags)) {
                _DHysysPfdCtrlEvents sink = field.GetValue(host) as _DHysysPfdCtrlEvents;
                if ((sink != null)) {
                    control.Advise(sink);
                }
            }
        }
    }
}
