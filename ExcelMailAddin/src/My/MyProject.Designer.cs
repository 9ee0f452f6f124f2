namespace ExcelMailAddin.My {

    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal sealed class MyProject {

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::ExcelMailAddin.My.MyComputer Computer {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return  computerProvider.GetInstance();
            }
        }
        
        private static readonly InstanceHolder<global::ExcelMailAddin.My.MyComputer> computerProvider = 
                  new InstanceHolder<global::ExcelMailAddin.My.MyComputer>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::ExcelMailAddin.My.MyApplication Application {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return  applicationProvider.GetInstance();
            }
        }
        
        private static readonly InstanceHolder<global::ExcelMailAddin.My.MyApplication> applicationProvider = 
                  new InstanceHolder<global::ExcelMailAddin.My.MyApplication>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return  userProvider.GetInstance();
            }
        }
        
        private static readonly InstanceHolder<global::Microsoft.VisualBasic.ApplicationServices.User> userProvider = 
                  new InstanceHolder<global::Microsoft.VisualBasic.ApplicationServices.User>();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
        internal static WebServicesGroup WebServices {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return  webServicesProvider.GetInstance();
            }
        }
        
        private static readonly InstanceHolder<WebServicesGroup> webServicesProvider = 
                  new InstanceHolder<WebServicesGroup>();

        [global::Microsoft.VisualBasic.MyGroupCollectionAttribute("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class WebServicesGroup {

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override bool Equals(object e) {
                return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(e));
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal global::System.Type GetGroupType() {
                return typeof(WebServicesGroup);
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override string ToString() {
                return base.ToString();
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static T Create__Instance__<T>(T instance) where  T :  new() {
                if ((instance == null)) {
                    return new T();
                }
                else {
                    return instance;
                }
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void Dispose__Instance__<T>(ref T e) {
                e = default(T);
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public WebServicesGroup() {
            }
        }

        [global::System.Runtime.InteropServices.ComVisible(false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class InstanceHolder<T> where  T :  new() {
            private readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> contextValue;

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName()]
            internal T GetInstance() {
                T o = contextValue.Value;
                if ((o == null)) {
                    o = new T();
                    contextValue.Value = o;
                }
                return o;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public InstanceHolder() {
                contextValue = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }
        }
    }
}
