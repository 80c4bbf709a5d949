// Stand-in for the WebBrowser's engine, a renderer that is not installed here. Mono loads it when
// MONO_BROWSER_ENGINE=webkit. It keeps each browser's page as an in-memory HTML document and does
// not render: browser areas stay blank on screen. Navigation is synchronous; only about:blank can
// be loaded, and any other address reaches the WebBrowser's Navigating event and keeps the page.
using System;
using System.Text;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private readonly Document document = new Document();

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown,
            MouseEnter, MouseLeave, MouseMove, MouseUp;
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

        public bool Initialized { get { return true; } }
        public IWindow Window { get { return null; } }
        public IDocument Document { get { return document; } }
        public bool Offline { get; set; }
        public INavigation Navigation { get { return this; } }

        public bool Load(IntPtr handle, int width, int height)
        {
            Resize(width, height);
            return true;
        }

        public void Resize(int width, int height)
        {
            document.Width = width;
        }

        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void ExecuteScript(string script) { }

        public void Render(byte[] data)
        {
            Render(Encoding.UTF8.GetString(data));
        }

        public void Render(string html)
        {
            Go("about:blank");
            document.Write(html);
        }

        public void Render(string html, string uri, string contentType)
        {
            Render(html);
        }

        // INavigation

        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 0; } }
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Stop() { }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }

        public void Home()
        {
            Go("about:blank");
        }

        public void Go(string url)
        {
            Go(url, LoadFlags.None);
        }

        /// <summary>
        /// Raises the load events before returning. "" and "about: blank" mean about:blank, which
        /// clears the page in place; an address the stand-in cannot load leaves the page as it is.
        /// </summary>
        public void Go(string url, LoadFlags flags)
        {
            string target = url.Replace(" ", "");
            if (target == "")
                target = "about:blank";
            LoadStartedEventArgs started = new LoadStartedEventArgs(target, "");
            if (LoadStarted != null)
                LoadStarted(this, started);
            if (target == "about:blank" && !started.Cancel)
            {
                document.Clear();
                if (LoadCommited != null)
                    LoadCommited(this, new LoadCommitedEventArgs(target));
            }
            Reload();
        }

        public void Reload()
        {
            Reload(ReloadOption.None);
        }

        /// <summary>Keeps the page and the values in it.</summary>
        public void Reload(ReloadOption option)
        {
            if (LoadFinished != null)
                LoadFinished(this, new LoadFinishedEventArgs(document.Url));
        }
    }
}
