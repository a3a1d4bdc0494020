// Stand-in for the phone that runs the app: Xamarin.Forms' platform services (a main thread, timers, opening an
// address prints it), the dialogs, and a console in place of the touch screen. It starts the app as Android's
// MainActivity does, with LoadApplication(new App()). Commands: show, type NAME TEXT, tap NAME [N], pick NAME N,
// yes, no, back, quit.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Dorretor;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    public class Phone : SynchronizationContext, IPlatformServices
    {
        static Phone current;
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly HashSet<Timer> timers = new HashSet<Timer>();
        readonly List<AlertArguments> alerts = new List<AlertArguments>();
        readonly HashSet<Page> appeared = new HashSet<Page>();
        readonly Thread thread;
        int busy;
        DateTime last_activity = DateTime.Now;
        Application app;

        public readonly List<string> Opened = new List<string>();
        public readonly List<Exception> Crashes = new List<Exception>();
        public event Action<string> Said;

        Phone()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        /// <summary>Switches the phone on (once a process) and starts the app on it.</summary>
        public static Phone Start(Action<string> said = null)
        {
            if (current == null)
            {
                current = new Phone();
                current.Invoke(() =>
                {
                    Device.PlatformServices = current;
                    Device.Info = new Screen();
                    Device.SetIdiom(TargetIdiom.Phone);
                    DependencyService.Register<ISystemResourcesProvider, SystemResources>();
                    MessagingCenter.Subscribe<Page, AlertArguments>(current, Page.AlertSignalName, (page, alert) => current.ShowAlert(alert));
                    WebRequest.RegisterPrefix("https://egate.jpj.gov.my", new Egate());
                });
            }
            current.Said = said;
            current.Invoke(() => current.LoadApplication(new App()));
            current.Settle();
            return current;
        }

        void LoadApplication(Application application)
        {
            alerts.Clear();
            appeared.Clear();
            Crashes.Clear();
            app = application;
            app.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "MainPage")
                    while (app.NavigationProxy.ModalStack.Count > 0)
                        app.NavigationProxy.PopModalAsync(false);
            };
            Refresh();
        }

        void Say(string line) => Said?.Invoke(line);

        #region main thread
        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var action in queue.GetConsumingEnumerable())
            {
                busy = 1;
                try
                {
                    action();
                    Refresh();
                }
                catch (Exception e)
                {
                    // An exception thrown on the main thread is recorded in Crashes and printed,
                    // and the loop goes on with the next action, whereas on Android an unhandled
                    // exception on the main thread ends the app's process.
                    Crashes.Add(e);
                    Say("[crash] " + e);
                }
                last_activity = DateTime.Now;
                busy = 0;
            }
        }

        public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));

        public void Invoke(Action action) => Invoke<object>(() => { action(); return null; });

        /// <summary>Runs on the main thread and waits for it; what it throws is thrown here.</summary>
        public T Invoke<T>(Func<T> func)
        {
            if (Thread.CurrentThread == thread)
                return func();
            var done = new TaskCompletionSource<T>();
            queue.Add(() =>
            {
                try { done.SetResult(func()); }
                catch (Exception e) { done.SetException(e); }
            });
            try { return done.Task.Result; }
            catch (AggregateException e) { throw e.InnerException; }
        }

        /// <summary>Waits until the main thread has had nothing to do for a moment.</summary>
        public void Settle()
        {
            var until = DateTime.Now.AddSeconds(3);
            while (DateTime.Now < until && (queue.Count > 0 || busy == 1 || DateTime.Now - last_activity < TimeSpan.FromMilliseconds(40)))
                Thread.Sleep(20);
        }
        #endregion

        #region pages
        IReadOnlyList<Page> Modals => app.NavigationProxy.ModalStack;

        /// <summary>The pages on show, outermost first.</summary>
        List<Page> Chain()
        {
            var chain = new List<Page>();
            Page page = Modals.Count > 0 ? Modals.Last() : app.MainPage;
            while (page != null)
            {
                chain.Add(page);
                if (page is FlyoutPage flyout)
                    page = flyout.Detail;
                else if (page is IPageContainer<Page> container)
                    page = container.CurrentPage;
                else
                    page = null;
            }
            return chain;
        }

        /// <summary>The menu a swipe opens: the flyout of the innermost flyout page, when its gesture is on.</summary>
        Page Menu(List<Page> chain)
        {
            var flyout = chain.OfType<FlyoutPage>().LastOrDefault();
            return flyout != null && (flyout.IsGestureEnabled || flyout.IsPresented) ? flyout.Flyout : null;
        }

        void Refresh()
        {
            if (app == null)
                return;
            var chain = Chain();
            foreach (var gone in appeared.Where(p => !chain.Contains(p)).ToList())
            {
                appeared.Remove(gone);
                gone.SendDisappearing();
            }
            foreach (var page in chain.Where(p => appeared.Add(p)))
            {
                page.IsPlatformEnabled = true;
                page.SendAppearing();
            }
        }

        IEnumerable<KeyValuePair<string, object>> Fields(Page page)
        {
            for (var type = page.GetType(); type != typeof(Page) && type != null; type = type.BaseType)
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (typeof(Element).IsAssignableFrom(field.FieldType) && field.GetValue(page) != null)
                        yield return new KeyValuePair<string, object>(field.Name, field.GetValue(page));
        }

        Dictionary<Element, string> Names(List<Page> chain)
        {
            var names = new Dictionary<Element, string>();
            foreach (var page in chain)
                foreach (var field in Fields(page))
                    names[(Element)field.Value] = field.Key;
            return names;
        }

        /// <summary>The pages whose controls are on screen: the innermost page, the tabs and the menu.</summary>
        List<Page> Screens(List<Page> chain)
        {
            var screens = chain.Where(p => !(p is FlyoutPage) && !(p is NavigationPage)).ToList();
            var menu = Menu(chain);
            if (menu != null)
                screens.Add(menu);
            return screens;
        }

        bool OnScreen(Element element, List<Page> screens)
        {
            for (var e = element; e != null; e = e.Parent)
            {
                if (e is VisualElement visual && !(e is Page) && !visual.IsVisible)
                    return false;
                if (e is Page page && screens.Contains(page))
                    return true;
            }
            return false;
        }

        Element Find(string name)
        {
            var chain = Chain();
            var screens = Screens(chain);
            foreach (var page in Enumerable.Reverse(chain))
                foreach (var field in Fields(page).Where(f => f.Key == name))
                    if (OnScreen((Element)field.Value, screens))
                        return (Element)field.Value;
            var views = screens.SelectMany(Descendants).ToList();
            views.AddRange(views.OfType<ListView>().SelectMany(Cells).OfType<ViewCell>().Where(c => c.View != null).SelectMany(c => Descendants(c.View)).ToList());
            views = views.Where(e => OnScreen(e, screens)).ToList();
            return views.FirstOrDefault(e => e.FindByName<Element>(name) == e) ?? views.FirstOrDefault(e => Handler(e) == name);
        }

        /// <summary>The handler an unnamed list, button or tap area calls, which names it on the console.</summary>
        static string Handler(Element element)
        {
            object source = element is ListView || element is Button ? element : (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            string field = element is ListView ? "ItemTapped" : element is Button ? "Clicked" : "Tapped";
            var handler = source?.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(source) as Delegate;
            return handler?.GetInvocationList().Last().Method.Name;
        }

        IEnumerable<Element> Descendants(Element element)
        {
            yield return element;
            foreach (var child in ((IElementController)element).LogicalChildren)
                foreach (var e in Descendants(child))
                    yield return e;
        }

        static IList<Cell> Cells(ListView list)
        {
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            var cells = new List<Cell>();
            for (int i = 0; i < items.Count; i++)
                cells.Add(items[i]);
            return cells;
        }
        #endregion

        #region what the screen shows
        public string Show() => Invoke(() =>
        {
            var text = new StringBuilder();
            var chain = Chain();
            var names = Names(chain);
            var page = chain.Last();
            var tabbed = chain.OfType<TabbedPage>().LastOrDefault();
            text.AppendLine($"== {(tabbed ?? page).Title} ({(tabbed ?? page).GetType().Name})");
            var menu = Menu(chain);
            if (menu != null)
            {
                text.AppendLine("-- menu --");
                Write(menu, names, text);
                text.AppendLine("-- page --");
            }
            if (tabbed != null)
                for (int i = 0; i < tabbed.Children.Count; i++)
                    text.AppendLine($"tab{Name(tabbed, names)} {i}: {tabbed.Children[i].Title}{(tabbed.Children[i] == tabbed.CurrentPage ? " *" : "")}");
            foreach (var item in page.ToolbarItems)
                text.AppendLine($"toolbar{Name(item, names)}: {item.Text ?? (item.IconImageSource as FileImageSource)?.File}");
            Write(page, names, text);
            foreach (var alert in alerts)
                text.AppendLine(Alert(alert));
            return text.ToString();
        });

        static string Name(Element element, Dictionary<Element, string> names) => names.TryGetValue(element, out var name) ? " " + name : Handler(element) is string handler ? " " + handler : "";

        void Write(Element element, Dictionary<Element, string> names, StringBuilder text)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            string name = Name(element, names);
            switch (element)
            {
                case Label label:
                    string words = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                    if (!string.IsNullOrEmpty(words) || name != "")
                        text.AppendLine($"label{name}: {words}");
                    return;
                case Button button:
                    text.AppendLine($"button{name}{(button.IsEnabled ? "" : " (off)")}{Colour(button)}: {button.Text}");
                    return;
                case ImageButton button:
                    text.AppendLine($"button{name}: {(button.Source as FileImageSource)?.File}");
                    return;
                case Entry entry:
                    text.AppendLine($"entry{name}: {entry.Text} ({entry.Placeholder})");
                    return;
                case Switch toggle:
                    text.AppendLine($"switch{name}: {(toggle.IsToggled ? "on" : "off")}");
                    return;
                case CheckBox box:
                    text.AppendLine($"check{name}: {(box.IsChecked ? "yes" : "no")}");
                    return;
                case Picker picker:
                    text.AppendLine($"picker{name}: {picker.SelectedItem ?? "(" + picker.Title + ")"} [{string.Join(", ", picker.Items)}]");
                    return;
                case ListView list:
                    text.AppendLine($"list{name}:");
                    var cells = Cells(list);
                    for (int i = 0; i < cells.Count; i++)
                    {
                        var row = new StringBuilder();
                        if (cells[i] is ViewCell cell && cell.View != null)
                            Write(cell.View, names, row);
                        else if (cells[i] is TextCell textcell)
                            row.AppendLine(textcell.Text);
                        text.AppendLine($"  {i}: {row.ToString().Trim().Replace("label: ", "").Replace(Environment.NewLine, " | ")}");
                    }
                    return;
                case WebView web:
                    text.AppendLine($"web{name}: {(web.Source as UrlWebViewSource)?.Url ?? (web.Source as HtmlWebViewSource)?.Html}");
                    return;
                case Image image when name != "":
                    text.AppendLine($"image{name}: {(image.Source as FileImageSource)?.File ?? (image.Source as UriImageSource)?.Uri?.ToString()}");
                    return;
            }
            if (name != "" && element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                text.AppendLine($"tap{name}");
            if (name != "" && element is Frame frame && Colour(frame) != "")
                text.AppendLine($"frame{name}{Colour(frame)}");
            foreach (var child in ((IElementController)element).LogicalChildren)
                Write(child, names, text);
        }

        /// <summary>A background other than white or none, such as a marked answer's.</summary>
        static string Colour(VisualElement view)
        {
            var colour = view.BackgroundColor;
            return colour.IsDefault || colour.A == 0 || colour == Color.White ? "" : " " + colour.ToHex();
        }
        #endregion

        #region touch
        /// <summary>Runs one console command; null after quit.</summary>
        public string Run(string line)
        {
            var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return "";
            try
            {
                switch (words[0])
                {
                    case "show": return Show();
                    case "type" when words.Length >= 2: Type(words[1], words.Length > 2 ? words[2] : ""); break;
                    case "tap" when words.Length == 2: Tap(words[1]); break;
                    case "tap" when words.Length == 3: Tap(words[1], int.Parse(words[2])); break;
                    case "pick" when words.Length == 3: Pick(words[1], int.Parse(words[2])); break;
                    case "yes": Answer(true); break;
                    case "no": Answer(false); break;
                    case "back": Back(); break;
                    case "quit": return null;
                    default: return "commands: show, type NAME TEXT, tap NAME [N], pick NAME N, yes, no, back, quit" + Environment.NewLine;
                }
            }
            catch (Exception e) when (e is InvalidOperationException || e is FormatException)
            {
                return e.Message + Environment.NewLine;
            }
            return "";
        }

        Element Control(string name) => Find(name) ?? throw new InvalidOperationException($"no {name} on the screen");

        void Act(Action action)
        {
            if (alerts.Count > 0)
                throw new InvalidOperationException("a dialog is open: yes or no");
            Invoke(action);
            Settle();
        }

        public void Type(string name, string text) => Act(() =>
        {
            if (!(Control(name) is InputView input))
                throw new InvalidOperationException($"{name} takes no typing");
            input.Text = text;
        });

        public void Pick(string name, int index) => Act(() =>
        {
            if (!(Control(name) is Picker picker) || index < 0 || index >= picker.Items.Count)
                throw new InvalidOperationException($"{name} has no item {index}");
            picker.SelectedIndex = index;
        });

        public void Tap(string name, int row = -1) => Act(() =>
        {
            var element = Control(name);
            if (element is VisualElement visual && !visual.IsEnabled)
                throw new InvalidOperationException($"{name} is off");
            switch (element)
            {
                case ListView list when row >= 0 && row < Cells(list).Count:
                    list.NotifyRowTapped(row, null);
                    break;
                case TabbedPage tabs when row >= 0 && row < tabs.Children.Count:
                    tabs.CurrentPage = tabs.Children[row];
                    break;
                case Page tab when tab.Parent is TabbedPage tabs:
                    tabs.CurrentPage = tab;
                    break;
                case IButtonController button when row < 0:
                    button.SendClicked();
                    break;
                case ToolbarItem item when row < 0:
                    ((IMenuItemController)item).Activate();
                    break;
                case Switch toggle when row < 0:
                    toggle.IsToggled = !toggle.IsToggled;
                    break;
                case CheckBox box when row < 0:
                    box.IsChecked = !box.IsChecked;
                    break;
                case View view when row < 0 && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any():
                    foreach (var gesture in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                        gesture.SendTapped(view);
                    break;
                default:
                    throw new InvalidOperationException(row < 0 ? $"{name} can't be tapped" : $"{name} has no row {row}");
            }
        });

        /// <summary>The hardware back button, handed to the page on top as Android's platform does.</summary>
        public void Back() => Act(() =>
        {
            var root = Modals.Count > 0 ? Modals.Last() : app.MainPage;
            // When no page handles the button, Android's activity falls back to its own back
            // handling and closes; here the app stays loaded and only a line is printed.
            if (!root.SendBackButtonPressed())
                Say("[back] the app closes");
        });

        void ShowAlert(AlertArguments alert)
        {
            // Alerts are kept in a queue and shown as text until yes or no settles the first one,
            // instead of as a native dialog, and Act refuses other touches while any is open.
            alerts.Add(alert);
            Say(Alert(alert));
        }

        static string Alert(AlertArguments alert) => $"alert {alert.Title}: {alert.Message} [{(alert.Accept == null ? "" : alert.Accept + " / ")}{alert.Cancel}]";

        /// <summary>The open dialog, or null.</summary>
        public string Dialog => Invoke(() => alerts.Count > 0 ? Alert(alerts[0]) : null);

        /// <summary>Presses the dialog's accept button (yes) or its cancel button (no).</summary>
        public void Answer(bool yes)
        {
            Invoke(() =>
            {
                if (alerts.Count == 0)
                    throw new InvalidOperationException("no dialog is open");
                var alert = alerts[0];
                alerts.RemoveAt(0);
                alert.SetResult(yes && alert.Accept != null);
            });
            Settle();
        }

        /// <summary>Waits until the screen (with its dialog) shows the text.</summary>
        public string WaitFor(string text, int seconds = 15)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            string screen;
            while (!(screen = Show()).Contains(text))
            {
                if (DateTime.Now > until)
                    throw new TimeoutException($"no \"{text}\" on the screen:{Environment.NewLine}{screen}");
                Thread.Sleep(100);
            }
            return screen;
        }
        #endregion

        #region platform services
        public bool IsInvokeRequired => Thread.CurrentThread != thread;

        /// <summary>
        /// Always light, whatever the system's night mode, whereas Android reports the theme from
        /// its current configuration.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => queue.Add(action);

        /// <summary>
        /// The ticker says it is switched off and never runs, whereas Android's ticker steps
        /// animations on each display frame.
        /// </summary>
        public Ticker CreateTicker() => new NoAnimation();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies().Concat(new[] { typeof(Dorretor.Droid.FileHelper).Assembly }).Distinct().ToArray();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }

        /// <summary>
        /// Every named colour comes back as Color.Default here.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        /// <summary>
        /// Pictures from an address are never downloaded, whereas Android's platform fetches the
        /// stream over HTTP.
        /// </summary>
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("the phone shows no pictures");

        /// <summary>
        /// The store only creates and checks folders under the temp path; opening files or asking
        /// about them throws, whereas Android's store is backed by working isolated storage.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => new PictureCache();

        public void OpenUriAction(Uri uri)
        {
            // Android would start an activity to open the address; here it is only recorded in
            // Opened and printed.
            Opened.Add(uri.ToString());
            Say("[open] " + uri);
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => queue.Add(() =>
            {
                lock (timers)
                    if (!timers.Contains(timer))
                        return;
                if (!callback())
                    lock (timers)
                        if (timers.Remove(timer))
                            timer.Dispose();
            }), null, Timeout.Infinite, Timeout.Infinite);
            lock (timers)
                timers.Add(timer);
            timer.Change(interval, interval);
        }

        /// <summary>
        /// Only prints a line; the app keeps running, whereas Android finishes the activity.
        /// </summary>
        public void QuitApplication() => Say("[quit]");

        /// <summary>
        /// Every native view measures as zero by zero here, whereas Android's renderers measure the
        /// real native control.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));

        /// <summary>Sends the app's requests for JPJ's egate to the server stand-in at $DORRETOR_EGATE_URL.</summary>
        class Egate : IWebRequestCreate
        {
            public WebRequest Create(Uri uri) => WebRequest.CreateHttp((Environment.GetEnvironmentVariable("DORRETOR_EGATE_URL") ?? "http://127.0.0.1:5080") + uri.PathAndQuery);
        }

        /// <summary>The folder for pictures loaded from an address; the phone draws none, so files stay out of it.</summary>
        class PictureCache : IIsolatedStorageFile
        {
            static readonly string root = Path.Combine(Path.GetTempPath(), "phone-pictures");

            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Path.Combine(root, path)));

            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Path.Combine(root, path)));

            public Task<bool> GetFileExistsAsync(string path) => throw new NotSupportedException();

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => throw new NotSupportedException();

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => throw new NotSupportedException();

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => throw new NotSupportedException();
        }

        class NoAnimation : Ticker
        {
            public override bool SystemEnabled => false;
            protected override void EnableTimer() { }
            protected override void DisableTimer() { }
        }

        class Screen : DeviceInfo
        {
            /// <summary>
            /// A fixed 1080 by 1920 pixel screen at a scale of 3 (360 by 640), whereas Android
            /// reports the device's own display.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 3;
        }

        class SystemResources : ISystemResourcesProvider
        {
            /// <summary>
            /// An empty dictionary, so the Device.Styles entries that Android's provider fills in
            /// are absent here.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
        #endregion
    }
}
