// Stand-in for the Android device: starts the launcher activity, prints the screen as text and plays typed commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.OS;
using MarcTron.Plugin.Controls;
using Plugin.CurrentActivity;
using Syncfusion.ListView.XForms;
using Syncfusion.SfPicker.XForms;
using Syncfusion.SfRating.XForms;
using Syncfusion.XForms.Buttons;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    public sealed class Screen
    {
        readonly List<(Element Element, Action Tap)> targets = new List<(Element, Action)>();
        readonly List<Element> itemViews = new List<Element>();
        readonly List<ItemsView> lists = new List<ItemsView>();
        readonly StringBuilder text = new StringBuilder();
        Dictionary<string, string> glyphs;
        int urisShown;
        int errorsShown;
        bool rendered;

        /// <summary>How long a command may run before the screen is printed anyway.</summary>
        public static TimeSpan IdleTimeout { get; set; } = TimeSpan.FromSeconds(30);

        public Activity Activity { get; private set; }

        /// <summary>Starts the [Activity(MainLauncher = true)] activity of MoviePedia.Droid.</summary>
        public static Screen Start()
        {
            var type = Assembly.Load("MoviePedia.Droid").GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var screen = new Screen();
            MainLooper.Invoke(() =>
            {
                PopupHost.Open.Clear();
                screen.urisShown = Forms.OpenedUris.Count;
                screen.errorsShown = MainLooper.Errors.Count;
                screen.Activity = (Activity)Activator.CreateInstance(type);
                screen.Activity.PerformCreate(null);
                screen.Activity.PerformStart();
                MainLooper.WaitingForUser = () => Forms.Alerts.Count + PopupHost.Open.Count;
            });
            screen.Settle();
            return screen;
        }

        /// <summary>Waits until what the app started has run to its end; false if it is still busy.</summary>
        public bool Settle()
        {
            MainLooper.Post(() => Platform()?.UpdatePages());
            return MainLooper.WaitForIdle(IdleTimeout);
        }

        public string Render() => MainLooper.Invoke(Build);

        /// <summary>Runs one command, waits for idle and returns the new screen (after an error line if it failed).</summary>
        public string Execute(string commandLine)
        {
            if (commandLine.Trim() == "quit")
            {
                Quit();
                return "";
            }
            string error;
            try
            {
                error = MainLooper.Invoke(() =>
                {
                    if (!rendered)
                    {
                        Build();
                    }
                    return Run(commandLine.Trim());
                });
            }
            catch (Exception e)
            {
                error = "error: " + e.GetBaseException().Message;
            }
            var busy = Settle() ? "" : "(still busy)\n";
            return (error == null ? "" : error + "\n") + busy + Render();
        }

        public void Quit()
        {
            MainLooper.Invoke(() => Application.Current?.SendSleep());
        }

        static Xamarin.Forms.Platform.Android.FormsAppCompatActivity Platform() => Xamarin.Forms.Platform.Android.FormsAppCompatActivity.Current;

        string Run(string line)
        {
            var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            var verb = parts.Length > 0 ? parts[0].ToLowerInvariant() : "";
            var shell = Shell.Current;
            Element target = null;
            if (verb is "tap" or "type" or "pick" or "toggle")
            {
                if (parts.Length < 2 || !int.TryParse(parts[1], out var n) || n < 1 || n > targets.Count)
                {
                    return "error: no such number";
                }
                target = targets[n - 1].Element;
                if (verb == "tap")
                {
                    if (targets[n - 1].Tap == null)
                    {
                        return "error: [" + n + "] cannot be tapped";
                    }
                    targets[n - 1].Tap();
                    return null;
                }
            }
            var arg = parts.Length > 2 ? parts[2] : "";
            switch (verb)
            {
                case "menu" when shell != null:
                    shell.FlyoutIsPresented = true;
                    return null;
                case "open" when shell != null && parts.Length > 1:
                    var element = FindFlyoutEntry(shell, line.Substring(4).Trim());
                    if (element == null)
                    {
                        return "error: no flyout entry " + line.Substring(4).Trim();
                    }
                    ((IShellController)shell).OnFlyoutItemSelected(element);
                    shell.FlyoutIsPresented = false;
                    return null;
                case "type" when target is Entry entry:
                    entry.Text = arg;
                    entry.SendCompleted();
                    return null;
                case "pick" when target is SfPicker picker:
                    var item = picker.ItemsSource?.Cast<object>().FirstOrDefault(i => string.Equals(ItemText(picker, i), arg, StringComparison.OrdinalIgnoreCase));
                    if (item == null)
                    {
                        return "error: no item " + arg;
                    }
                    picker.SelectedItem = item;
                    return null;
                case "toggle" when target is SfSwitch sfSwitch:
                    sfSwitch.IsOn = sfSwitch.IsOn != true;
                    return null;
                case "more":
                    var list = lists.FirstOrDefault(l => l.RemainingItemsThresholdReachedCommand != null);
                    if (list == null)
                    {
                        return "error: no list to scroll";
                    }
                    if (list.RemainingItemsThresholdReachedCommand.CanExecute(list.RemainingItemsThresholdReachedCommandParameter))
                    {
                        list.RemainingItemsThresholdReachedCommand.Execute(list.RemainingItemsThresholdReachedCommandParameter);
                    }
                    return null;
                case "back":
                    return Back(shell);
                case "tap":
                case "type":
                case "pick":
                case "toggle":
                    return "error: [" + parts[1] + "] cannot " + verb;
                default:
                    return "error: unknown command: " + line;
            }
        }

        string Back(Shell shell)
        {
            if (PopupHost.Open.Count > 0)
            {
                ((Popup)PopupHost.Open[PopupHost.Open.Count - 1]).Dismiss(null);
                return null;
            }
            if (shell != null && shell.FlyoutIsPresented)
            {
                shell.FlyoutIsPresented = false;
                return null;
            }
            var main = Application.Current?.MainPage;
            return main != null && main.SendBackButtonPressed() ? null : "back: nothing to go back to (Android would leave the app)";
        }

        static Element FindFlyoutEntry(Shell shell, string path)
        {
            var names = path.Split('/', 2);
            var item = shell.Items.FirstOrDefault(i => Matches(i, names[0]));
            if (item == null || names.Length == 1)
            {
                return item;
            }
            return item.Items.SelectMany(s => s.Items).FirstOrDefault(c => Matches(c, names[1]))
                ?? (Element)item.Items.FirstOrDefault(s => Matches(s, names[1]));
        }

        static bool Matches(BaseShellItem item, string name)
        {
            static string Plain(string s) => (s ?? "").Replace(" ", "");
            return string.Equals(Plain(item.Route), Plain(name), StringComparison.OrdinalIgnoreCase)
                || string.Equals(Plain(item.Title), Plain(name), StringComparison.OrdinalIgnoreCase);
        }

        string Build()
        {
            foreach (var view in itemViews)
            {
                view.Parent = null;
            }
            itemViews.Clear();
            targets.Clear();
            lists.Clear();
            text.Clear();
            rendered = true;
            var main = Application.Current?.MainPage;
            var shell = main as Shell;
            var page = CurrentPage(main);
            var title = page?.Title;
            if (string.IsNullOrEmpty(title) && shell?.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content && content.Page == page)
            {
                title = ((ShellContent)content).Title;
            }
            var rtl = CrossCurrentActivity.Current.Activity?.Window.DecorView.LayoutDirection == Android.Views.LayoutDirection.Rtl;
            var background = page == null || page.BackgroundColor.IsDefault ? "" : ", background " + page.BackgroundColor.ToHex();
            text.AppendLine($"=== {page?.GetType().Name ?? "(no page)"} \"{title}\" ({(rtl ? "RTL" : "LTR")}{background}) ===");
            if (shell != null && shell.FlyoutIsPresented)
            {
                Flyout(shell);
            }
            else if (page != null)
            {
                Walk(page, 0);
            }
            if (PopupHost.Open.Count > 0)
            {
                Line(0, "popup:");
                Walk(PopupHost.Open[PopupHost.Open.Count - 1].Content, 1);
            }
            foreach (var alert in Forms.Alerts.ToList())
            {
                Line(0, $"alert {Q(alert.Title)}: {Q(alert.Message)}");
                if (alert.Accept != null)
                {
                    Line(1, Number(null, () => Answer(alert, true)) + " " + alert.Accept);
                }
                Line(1, Number(null, () => Answer(alert, false)) + " " + alert.Cancel);
            }
            for (; urisShown < Forms.OpenedUris.Count; urisShown++)
            {
                Line(0, "opened " + Forms.OpenedUris[urisShown]);
            }
            lock (MainLooper.Errors)
            {
                var errors = MainLooper.Errors.Skip(errorsShown).Select(e => $"error: {e.GetBaseException().GetType().Name}: {e.GetBaseException().Message}");
                foreach (var error in errors.Distinct())
                {
                    Line(0, error);
                }
                errorsShown = MainLooper.Errors.Count;
            }
            return text.ToString().TrimEnd('\n');
        }

        static void Answer(AlertArguments alert, bool result)
        {
            Forms.Alerts.Remove(alert);
            alert.SetResult(result);
        }

        static Page CurrentPage(Page main)
        {
            var page = main is Shell shell ? shell.CurrentPage ?? shell : main;
            while (page is IPageContainer<Page> container && !(page is Shell) && container.CurrentPage != null)
            {
                page = container.CurrentPage;
            }
            return page;
        }

        void Flyout(Shell shell)
        {
            Line(0, "flyout:");
            if (shell.FlyoutHeader is View header)
            {
                Line(1, "header:");
                Walk(header, 2);
            }
            // Each entry is drawn through the shell's ItemTemplate, or its MenuItemTemplate for a menu item.
            var controller = (IShellController)shell;
            foreach (var entry in controller.GenerateFlyoutGrouping().SelectMany(group => group))
            {
                var item = (ShellItem)entry;
                var current = item == shell.CurrentItem ? " *" : "";
                Line(1, Number(entry, () => controller.OnFlyoutItemSelected(entry)) + (entry is IMenuItemController ? " menu item" : " flyout item") + current);
                WalkTemplate(controller.GetFlyoutItemDataTemplate(entry), entry, shell, 2);
                foreach (var content in item.Items.SelectMany(s => s.Items))
                {
                    var mark = current != "" && content == item.CurrentItem?.CurrentItem ? " *" : "";
                    Line(2, Number(content, () => controller.OnFlyoutItemSelected(content)) + " " + content.Title + mark);
                }
            }
            if (shell.FlyoutFooter is View footer)
            {
                Line(1, "footer:");
                Walk(footer, 2);
            }
        }

        void Walk(Element element, int depth)
        {
            if (element == null || element is VisualElement { IsVisible: false })
            {
                return;
            }
            if (element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                Line(depth++, Number(view, () =>
                {
                    foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                    {
                        tap.SendTapped(view);
                    }
                }) + " tap " + view.GetType().Name);
            }
            switch (element)
            {
                case Label label:
                    Line(depth, "label " + Q(LabelText(label)));
                    return;
                case SfButton sfButton:
                    Line(depth, Number(sfButton, sfButton.RaiseClicked) + " button " + Q(sfButton.Text) + (sfButton.IsChecked ? " (checked)" : ""));
                    return;
                case Entry entry:
                    Line(depth, Number(entry, null) + " entry " + (string.IsNullOrEmpty(entry.Text) ? $"({entry.Placeholder})" : Q(entry.Text)));
                    return;
                case SfSwitch sfSwitch:
                    Line(depth, Number(sfSwitch, null) + " switch " + (sfSwitch.IsOn == true ? "on" : "off"));
                    return;
                case SfPicker picker:
                    var items = picker.ItemsSource?.Cast<object>().Select(i => ItemText(picker, i) + (Equals(i, picker.SelectedItem) ? "*" : ""));
                    Line(depth, Number(picker, null) + " picker: " + string.Join(" | ", items ?? Enumerable.Empty<string>()));
                    return;
                case SfRating rating:
                    Line(depth, $"rating {rating.Value.ToString("0.#", CultureInfo.InvariantCulture)}/{rating.ItemCount}");
                    return;
                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                    {
                        Line(depth, "busy");
                    }
                    return;
                case MTAdView:
                    Line(depth, "[ad]");
                    return;
                case Image image:
                    if (image.Source is FileImageSource file)
                    {
                        Line(depth, "image " + file.File);
                    }
                    else if (image.Source is UriImageSource { Uri: not null } uri)
                    {
                        Line(depth, "image " + uri.Uri);
                    }
                    return;
                case ItemsView itemsView:
                    lists.Add(itemsView);
                    Items(itemsView, itemsView.ItemsSource, itemsView.ItemTemplate, depth);
                    return;
                case SfListView listView:
                    Items(listView, listView.ItemsSource, listView.ItemTemplate, depth);
                    return;
            }
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
            {
                Walk(child, depth);
            }
        }

        void Items(Element list, IEnumerable source, DataTemplate template, int depth)
        {
            var items = source?.Cast<object>().ToList() ?? new List<object>();
            Line(depth, $"list {items.Count} items" + (items.Count > 0 ? ":" : ""));
            for (var i = 0; i < items.Count; i++)
            {
                Line(depth + 1, $"- item {i + 1}" + (template == null ? ": " + Q(items[i]?.ToString()) : ""));
                if (template == null)
                {
                    continue;
                }
                WalkTemplate(template, items[i], list, depth + 2);
            }
        }

        /// <summary>Makes the template's view for the item, as the platform does for a row, and walks it.</summary>
        void WalkTemplate(DataTemplate template, object item, Element parent, int depth)
        {
            var made = (Element)template.CreateContent();
            made.BindingContext = item;
            made.Parent = parent;
            itemViews.Add(made);
            Walk(made, depth);
        }

        string Number(Element element, Action tap)
        {
            targets.Add((element, tap));
            return "[" + targets.Count + "]";
        }

        void Line(int depth, string line)
        {
            text.Append(' ', depth * 2).AppendLine(line);
        }

        static string ItemText(SfPicker picker, object item)
        {
            var path = picker.DisplayMemberPath;
            var value = string.IsNullOrEmpty(path) ? item : item?.GetType().GetProperty(path)?.GetValue(item);
            return value?.ToString() ?? "";
        }

        static string LabelText(Label label)
        {
            var value = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
            return label.TextTransform switch
            {
                TextTransform.Uppercase => value?.ToUpper(),
                TextTransform.Lowercase => value?.ToLower(),
                _ => value
            };
        }

        /// <summary>Quotes shown text; an icon-font glyph shows as the name of its resource key, e.g. &lt;Bars&gt;.</summary>
        string Q(string value)
        {
            value ??= "";
            if (value.Length > 0 && value.All(c => c >= '\uE000' && c <= '\uF8FF' || char.IsSurrogate(c)))
            {
                glyphs ??= Glyphs(Application.Current?.Resources, new Dictionary<string, string>());
                return "<" + (glyphs.TryGetValue(value, out var key) ? key : "icon") + ">";
            }
            return "\"" + value.Replace("\r", "").Replace("\n", " ") + "\"";
        }

        static Dictionary<string, string> Glyphs(ResourceDictionary resources, Dictionary<string, string> found)
        {
            if (resources == null)
            {
                return found;
            }
            foreach (var pair in resources)
            {
                if (pair.Value is string glyph && !found.ContainsKey(glyph))
                {
                    found[glyph] = pair.Key;
                }
            }
            foreach (var merged in resources.MergedDictionaries)
            {
                Glyphs(merged, found);
            }
            return found;
        }
    }
}
