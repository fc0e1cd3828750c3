// The phone stand-in's screen: prints the current page as text and presses, types and picks on it.
using System.Text;
using Microsoft.Maui.Controls.Internals;

namespace AndroidHost;

static class Screen
{
    static Page CurrentPage
    {
        get
        {
            var page = Application.Current!.Windows[0].Page!;
            return page is NavigationPage nav ? nav.CurrentPage : page;
        }
    }

    public static string Render()
    {
        var page = CurrentPage;
        var lines = new List<string> { "# " + page.Title };
        if (page.ToolbarItems.Count > 0)
            lines.Add("menu: " + string.Join(" ", page.ToolbarItems.Select(t => Mark(t.Text, t.IsEnabled))));
        lines.AddRange(Lines(((ContentPage)page).Content).Select(l => l.ToString()));
        return string.Join(Environment.NewLine, lines);
    }

    public static string? Tap(string text)
    {
        var page = CurrentPage;
        var item = page.ToolbarItems.FirstOrDefault(t => t.Text == text);
        if (item is not null)
        {
            if (!item.IsEnabled)
                return text + " is disabled";
            ((IMenuItemController)item).Activate();
            return null;
        }

        var all = Visible(((ContentPage)page).Content).ToList();
        var button = all.OfType<Button>().FirstOrDefault(b => b.Text == text);
        if (button is not null)
        {
            if (!button.IsEnabled)
                return text + " is disabled";
            ((IButtonController)button).SendClicked();
            return null;
        }

        foreach (var list in all.OfType<ListView>())
        {
            foreach (var cell in ((ITemplatedItemsView<Cell>)list).TemplatedItems.OfType<ViewCell>())
            {
                if (!Lines(cell.View).Any(l => l.Text.Contains(text)))
                    continue;
                list.SelectedItem = cell.BindingContext;
                // Every visible tap recognizer in the row runs its Command, and no Tapped event is
                // raised, unlike a real touch, which reaches only the views under the finger and
                // raises Tapped; ListView's ItemTapped is not raised either.
                foreach (var tap in Visible(cell.View).OfType<View>().SelectMany(v => v.GestureRecognizers).OfType<TapGestureRecognizer>())
                {
                    if (tap.Command?.CanExecute(tap.CommandParameter) == true)
                        tap.Command.Execute(tap.CommandParameter);
                }
                return null;
            }
        }
        return "nothing shows " + text;
    }

    public static string? Type(string text)
    {
        var entry = Visible(((ContentPage)CurrentPage).Content).OfType<Entry>().FirstOrDefault();
        if (entry is null)
            return "no text field";
        // The whole text is set at once, so TextChanged fires at most once and Completed never,
        // unlike keyboard typing, which changes it a character at a time.
        entry.Text = text;
        return null;
    }

    public static string? Pick(string text)
    {
        var picker = Visible(((ContentPage)CurrentPage).Content).OfType<Picker>().FirstOrDefault();
        if (picker is null || !picker.Items.Contains(text))
            return "no choice " + text;
        picker.SelectedIndex = picker.Items.IndexOf(text);
        return null;
    }

    static string Mark(string text, bool enabled) => enabled ? "[" + text + "]" : "[" + text + " (disabled)]";

    /// <summary>The visible elements below element, element first.</summary>
    static IEnumerable<Element> Visible(Element? element)
    {
        if (element is null || element is VisualElement { IsVisible: false })
            yield break;
        yield return element;
        foreach (var child in element.LogicalChildren)
            foreach (var e in Visible(child))
                yield return e;
    }

    /// <summary>What element shows, a line for each row of the screen.</summary>
    static List<Line> Lines(Element? element)
    {
        var lines = new List<Line>();
        switch (element)
        {
            case null:
            case VisualElement { IsVisible: false }:
                break;
            case Label label when !string.IsNullOrEmpty(label.Text):
                lines.Add(Line.Of(label.Text, label.TextColor));
                break;
            case Button button:
                lines.Add(Line.Of(Mark(button.Text, button.IsEnabled)));
                break;
            case Entry entry:
                lines.Add(Line.Of("text field: " + entry.Text));
                break;
            case Picker picker:
                lines.Add(Line.Of(picker.Title + ": " + picker.SelectedItem));
                break;
            case ProgressBar bar:
                lines.Add(Line.Of("progress: " + bar.Progress.ToString("0.00")));
                break;
            case ActivityIndicator indicator when indicator.IsRunning:
                lines.Add(Line.Of("(busy)"));
                break;
            case ListView list:
                foreach (var cell in ((ITemplatedItemsView<Cell>)list).TemplatedItems.OfType<ViewCell>())
                    lines.AddRange(Lines(cell.View).Select((l, i) => l with { Text = (i == 0 ? "- " : "  ") + l.Text }));
                break;
            case Grid grid:
                foreach (var row in grid.Children.OfType<View>().GroupBy(Grid.GetRow).OrderBy(g => g.Key))
                    lines.AddRange(Join(row.OrderBy(Grid.GetColumn)));
                break;
            case StackLayout { Orientation: StackOrientation.Horizontal } stack:
                lines.AddRange(Join(stack.Children.OfType<View>()));
                break;
            case Layout layout:
                foreach (var child in layout.Children.OfType<Element>())
                    lines.AddRange(Lines(child));
                break;
        }
        return lines;
    }

    /// <summary>The views side by side, on one line.</summary>
    static IEnumerable<Line> Join(IEnumerable<View> views)
    {
        var parts = views.SelectMany(Lines).ToList();
        if (parts.Count == 0)
            yield break;
        yield return new Line(string.Join(" ", parts.Select(p => p.Text)), parts.SelectMany(p => p.Colours).Distinct().ToArray());
    }

    /// <summary>A line of the screen and the text colours of its labels.</summary>
    record Line(string Text, string[] Colours)
    {
        public static Line Of(string text, Color? colour = null) => new Line(text, colour is null ? [] : [colour.ToHex()]);

        public override string ToString() => Colours.Length == 0 ? Text : Text + "  " + string.Join(" ", Colours.Select(c => "<" + c + ">"));
    }
}
