// Stand-in for the phone app's Android host (Xamarin.Forms' Android platform), which can't run here:
// platform services that run main-thread work inline, the system resources, GPS.App as
// Application.Current, the page on screen, and the action sheet that page asks for. Program.cs drives
// it from a terminal; the tests drive it directly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    public static class Host
    {
        /// <summary>
        /// The action sheet the app waits on, until Answer gives its choice.
        /// </summary>
        public static ActionSheetArguments Sheet { get; private set; }

        static bool started;

        public static void Start()
        {
            if (!started)
            {
                started = true;
                Device.PlatformServices = new PlatformServices();
                DependencyService.Register<ISystemResourcesProvider, SystemResources>();
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(typeof(Host), Page.ActionSheetSignalName, (page, sheet) => Sheet = sheet);
            }
            Sheet = null;
            Application.Current = new GPS.App();
        }

        /// <summary>
        /// The page on screen (a NavigationPage shows its current page), marked as shown by a platform
        /// so that its DisplayActionSheet sends its request at once.
        /// </summary>
        public static Page Page
        {
            get
            {
                var page = Application.Current.MainPage;
                if (page is NavigationPage navigation)
                {
                    page = navigation.CurrentPage;
                }
                ((IVisualElementController)page).IsPlatformEnabled = true;
                return page;
            }
        }

        /// <summary>
        /// The element and all that it holds, in the page's order.
        /// </summary>
        public static IEnumerable<Element> Views(Element element)
        {
            yield return element;
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                foreach (var view in Views(child))
                {
                    yield return view;
                }
            }
        }

        public static void Tap(string text)
        {
            Views(Page).OfType<Button>().Single(button => button.Text == text).SendClicked();
        }

        public static void Answer(string choice)
        {
            var sheet = Sheet;
            Sheet = null;
            sheet.SetResult(choice);
        }

        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;
            public string RuntimePlatform => Device.Android;
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public void BeginInvokeOnMainThread(Action action) => action();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                // Android's sizes in points.
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Caption: return 12;
                    case NamedSize.Body: case NamedSize.Subtitle: return 16;
                    case NamedSize.Medium: return 17;
                    case NamedSize.Large: return 22;
                    case NamedSize.Title: return 24;
                    case NamedSize.Header: return 96;
                    default: return 14;
                }
            }
            public Color GetNamedColor(string name) => throw new NotSupportedException();
            public Ticker CreateTicker() => throw new NotSupportedException();
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void OpenUriAction(Uri uri) => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
            public void QuitApplication() => throw new NotSupportedException();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        }

        class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
