// The phone's console commands: what a person does with the phone (look, tap, swipe, type, back, network,
// background) and what the web page on top does (js, go).
using System;
using System.Collections.Generic;
using System.Linq;
using DORBEREL.App.Views;
using Plugin.Connectivity;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DORBEREL.Device
{
    public partial class Phone
    {
        int scrollPage;

        /// <summary>Runs one console command on the phone's main thread; false for quit.</summary>
        public bool Command(string line)
        {
            line = line.Trim();
            if (line.Length == 0)
                return true;
            var space = line.IndexOf(' ');
            var verb = space < 0 ? line : line.Substring(0, space);
            var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            if (verb == "quit")
                return false;
            var done = Loop.Invoke(() =>
            {
                switch (verb)
                {
                    case "look": Look(); break;
                    case "tap": Tap(rest); break;
                    case "swipe": Swipe(); break;
                    case "type": Type(rest); break;
                    case "js": OnWeb(w => w.Call(rest)); break;
                    case "go": OnWeb(w => w.Go(rest)); break;
                    case "back": Back(); break;
                    case "net":
                        Print("[phone] network " + rest);
                        ((Plugin.Connectivity.ConnectivityImplementation)CrossConnectivity.Current).Report(rest != "off");
                        break;
                    case "sleep": Print("[phone] app in the background"); App.SendSleep(); break;
                    case "resume": Print("[phone] app in the foreground"); App.SendResume(); break;
                    case "open": Open(rest); break;
                    default:
                        bool handled = false;
                        MoreCommand(verb, rest, ref handled);
                        if (!handled)
                            Print("[phone] unknown command: " + line);
                        break;
                }
            });
            try
            {
                done.Wait();
            }
            catch (AggregateException e)
            {
                Print("[crash] " + e.InnerException);
            }
            return true;
        }

        partial void MoreCommand(string verb, string rest, ref bool handled);

        void OnWeb(Action<WebViewStandIn> action)
        {
            var web = TopWebView();
            if (web == null)
                Print("[phone] no web page on screen");
            else
                action(web);
        }

        static bool Shown(Element e)
        {
            for (; e != null && !(e is Page); e = e.Parent)
                if (e is VisualElement v && (!v.IsVisible || v.HeightRequest == 0))
                    return false;
            return true;
        }

        static string ImageName(ImageSource source) => source is FileImageSource f ? f.File : source is UriImageSource u ? u.Uri.ToString() : null;

        IEnumerable<Element> OnScreen(Page page) => page.Descendants().Where(Shown);

        void Look()
        {
            var top = Top();
            Print("[look] " + Describe(top) + (string.IsNullOrEmpty(top.Title) ? "" : " \"" + top.Title + "\""));
            foreach (var e in OnScreen(top))
            {
                switch (e)
                {
                    case Button b when !string.IsNullOrEmpty(b.Text) || ImageName(b.ImageSource) != null:
                        Print("[look]   button [" + (string.IsNullOrEmpty(b.Text) ? ImageName(b.ImageSource) ?? "" : b.Text) + "]");
                        break;
                    case Label l when !string.IsNullOrEmpty(l.Text) || l.FormattedText != null:
                        Print("[look]   text " + (l.Text ?? l.FormattedText.ToString()) + (l.GestureRecognizers.Any() ? " (tappable)" : ""));
                        break;
                    case InputView i:
                        Print("[look]   entry \"" + i.GetType().GetProperty("Text")?.GetValue(i) + "\"" + (i.IsFocused ? " (focused)" : ""));
                        break;
                    case Image img when img.Source != null:
                        Print("[look]   image " + ImageName(img.Source) + (img.GestureRecognizers.Any() ? " (tappable)" : ""));
                        break;
                    case ListView list when list.ItemsSource != null:
                        foreach (var row in list.ItemsSource)
                            Print("[look]   row " + Row(list, row));
                        break;
                    case App.Controls.FormsWebView web:
                        Print("[look]   web page " + (webViews.TryGetValue(web, out var standIn) ? standIn.Current : web.Uri));
                        break;
                }
            }
            lock (dialogs)
                if (dialogs.Count > 0)
                    Print("[look] dialog open: " + dialogs.Last().args.GetType().Name.Replace("Arguments", ""));
        }

        /// <summary>A list row as the platform draws it: its cell from the template, bound to the item.</summary>
        static string Row(ListView list, object item)
        {
            // The platform also draws SwitchCell text and EntryCell labels; here those rows, and
            // any template that is not a Cell, are described by the item's ToString.
            if (list.ItemTemplate?.CreateContent() is Cell cell)
            {
                cell.BindingContext = item;
                switch (cell)
                {
                    case TextCell t: return t.Text;
                    case ViewCell v:
                        return string.Join(" ", new[] { v.View }.Concat(v.View.Descendants()).OfType<Label>()
                                                      .Select(l => l.FormattedText?.ToString() ?? l.Text).Where(t => !string.IsNullOrEmpty(t)));
                }
            }
            return item?.ToString();
        }

        void Tap(string name)
        {
            lock (dialogs)
            {
                if (dialogs.Count > 0)
                {
                    var (page, args) = dialogs.Last();
                    if (args is AlertArguments alert && (name == alert.Accept || name == alert.Cancel))
                    {
                        dialogs.RemoveAt(dialogs.Count - 1);
                        alert.SetResult(name == alert.Accept && alert.Accept != null);
                        return;
                    }
                    if (args is ActionSheetArguments sheet && (sheet.Buttons.Contains(name) || name == sheet.Cancel || name == sheet.Destruction))
                    {
                        dialogs.RemoveAt(dialogs.Count - 1);
                        sheet.SetResult(name);
                        return;
                    }
                    Print("[phone] the open dialog has no button " + name);
                    return;
                }
            }
            foreach (var e in OnScreen(Top()))
            {
                switch (e)
                {
                    case Button b when b.Text == name || (string.IsNullOrEmpty(b.Text) && ImageName(b.ImageSource) == name):
                        ((IButtonController)b).SendClicked();
                        return;
                    case View v when v.GestureRecognizers.OfType<TapGestureRecognizer>().Any()
                                     && ((v as Label)?.Text == name || ImageName((v as Image)?.Source) == name || v.StyleId == name):
                        foreach (var g in v.GestureRecognizers.OfType<TapGestureRecognizer>())
                            g.SendTapped(v);
                        return;
                    case ListView list when list.ItemsSource != null:
                        var rows = list.ItemsSource.Cast<object>().ToList();
                        var index = rows.FindIndex(r => Row(list, r) == name);
                        if (index >= 0)
                        {
                            list.NotifyRowTapped(index, null);
                            return;
                        }
                        break;
                }
            }
            Print("[phone] nothing to tap named " + name);
        }

        void Swipe()
        {
            var top = Top();
            if (top.Parent is CarouselPage carousel)
            {
                var index = carousel.Children.IndexOf((ContentPage)top);
                if (index + 1 < carousel.Children.Count)
                    carousel.CurrentPage = carousel.Children[index + 1];
                Refresh();
                return;
            }
            var scroll = OnScreen(top).OfType<GuideScrollView>().FirstOrDefault();
            if (scroll != null && scrollPage + 1 < 4)
            {
                scrollPage++;
                scroll.ScrollToAsync(scrollPage * scroll.WidthRequest, 0, false);
                scroll.CurrentPage(scrollPage);
                Print($"[screen] {top.GetType().Name} scrolled to page {scrollPage + 1}");
                return;
            }
            Print("[phone] nothing to swipe");
        }

        void Type(string text)
        {
            var entry = OnScreen(Top()).OfType<InputView>().OrderByDescending(i => i.IsFocused).FirstOrDefault();
            if (entry == null)
            {
                Print("[phone] no entry to type into");
                return;
            }
            entry.Focus();
            KeyboardShown(true);
            // A keyboard inserts at the cursor and raises TextChanged on each key; here the whole
            // Text is replaced in a single change.
            entry.GetType().GetProperty("Text").SetValue(entry, text);
            Print($"[phone] typed \"{text}\"");
            // iOS has no send button beside the entry: the keyboard's return key ends the typing.
            if (Settings.Platform == Xamarin.Forms.Device.iOS && entry is Entry done)
                done.SendCompleted();
            KeyboardShown(false);
        }

        partial void KeyboardShown(bool shown);

        void Back()
        {
            if (Settings.Platform != Xamarin.Forms.Device.Android)
            {
                Print("[phone] no back key on " + Settings.Platform);
                return;
            }
            Print("[phone] back");
            if (back.Handler == null)
                Print("[phone] nothing handles back");
            else
                back.Handler(true);
        }

        void Open(string rest)
        {
            var parts = rest.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var type = typeof(App.App).Assembly.GetTypes().FirstOrDefault(t => t.Name == parts.FirstOrDefault());
            if (type == null || !(typeof(Page).IsAssignableFrom(type) || typeof(View).IsAssignableFrom(type)))
            {
                Print("[phone] no page named " + rest);
                return;
            }
            var made = parts.Length > 1 ? Activator.CreateInstance(type, parts[1]) : Activator.CreateInstance(type);
            var page = made as Page ?? new ContentPage { Content = (View)made, Title = type.Name };
            App.MainPage.Navigation.PushModalAsync(page);
        }
    }
}
