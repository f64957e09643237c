// Stand-in browser engine for Mono's WebBrowser control (assembly mono-webkit, class
// Mono.WebKit.WebBrowser, used when MONO_BROWSER_ENGINE=webkit): this machine has no browser
// engine for Mono. It reports each page it is sent to as loaded and writes that page and each
// script call of the position viewer to standard output, one line each. It runs no script and
// draws nothing.
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        INavigation navigation;
        IDocument document;

        public WebBrowser()
        {
            navigation = (INavigation)new Part(this, typeof(INavigation)).GetTransparentProxy();
            document = (IDocument)new Part(this, typeof(IDocument)).GetTransparentProxy();
        }

        public bool Load(IntPtr handle, int width, int height) { return true; }
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void ExecuteScript(string script) { }
        public bool Initialized { get { return true; } }
        /// <summary>
        /// A real engine returns the page's window object here; this stub returns null, so callers
        /// get no window.
        /// </summary>
        public IWindow Window { get { return null; } }
        public IDocument Document { get { return document; } }
        public bool Offline { get; set; }
        public INavigation Navigation { get { return navigation; } }

        string url;

        internal void Go(string url)
        {
            this.url = url;
            Console.WriteLine("navigate " + url);
            if (LoadFinished != null)
            {
                LoadFinished(this, new LoadFinishedEventArgs(url));
            }
        }

        // Mono's WinForms reloads the page whenever it refreshes the control.
        internal void Reload()
        {
            Go(url);
        }

        internal void Script(string script)
        {
            // Mono's HtmlDocument sends: eval ('f("a","b")');
            if (script.StartsWith("eval ('") && script.EndsWith("');"))
            {
                script = script.Substring(7, script.Length - 10);
            }
            Console.WriteLine(script);
        }

#pragma warning disable 0067
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
#pragma warning restore 0067
    }

    // INavigation and IDocument: of them only Go(url), Reload and InvokeScript(script) are used.
    class Part : RealProxy
    {
        WebBrowser browser;

        public Part(WebBrowser browser, Type type) : base(type)
        {
            this.browser = browser;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            object result = null;
            if (call.MethodName == "Go" && call.ArgCount == 1 && call.Args[0] is string)
            {
                browser.Go((string)call.Args[0]);
            }
            else if (call.MethodName == "Reload")
            {
                browser.Reload();
            }
            else if (call.MethodName == "InvokeScript")
            {
                browser.Script((string)call.Args[0]);
                // Every script call returns an empty string here, whereas a real engine returns
                // the script's result.
                result = "";
            }
            else
            {
                // Any other member of INavigation or IDocument does nothing here and returns its
                // type's default: null for references, and zero or false for value types. A real
                // engine would carry out the call and report actual page state.
                Type type = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                if (type.IsValueType && type != typeof(void))
                {
                    result = Activator.CreateInstance(type);
                }
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
