// Stand-in for the phone app's Android host: a terminal shows the page that GPS.App puts on screen
// (its labels, entries and buttons), types text into an entry, taps a button and answers an action
// sheet, and follows MainPage as the app replaces it.
using System;
using System.Linq;
using Xamarin.Forms;

namespace FormsHost
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("Type a button's text to tap it, \"N text\" to type text into entry N (\"N\" alone empties it), q to quit.");
            Host.Start();
            while (true)
            {
                var page = Host.Page;
                var entries = Host.Views(page).OfType<Entry>().ToList();
                Console.WriteLine($"----- {page.GetType().Name}");
                foreach (var view in Host.Views(page).OfType<View>().Where(view => view.IsVisible))
                {
                    switch (view)
                    {
                        case Label label:
                            Console.WriteLine(label.Text);
                            break;
                        case Entry entry:
                            Console.WriteLine($"[{entries.IndexOf(entry) + 1}] {entry.Placeholder}: {entry.Text}");
                            break;
                        case Button button:
                            Console.WriteLine(button.IsEnabled ? $"<{button.Text}>" : $"<{button.Text}: off>");
                            break;
                    }
                }
                // An action sheet's choices: 0 is its cancel button.
                var sheet = Host.Sheet;
                var choices = sheet?.Buttons.Prepend(sheet.Cancel).ToList();
                if (sheet != null)
                {
                    Console.WriteLine(sheet.Title);
                    for (int i = 1; i <= choices.Count; i++)
                    {
                        Console.WriteLine($"{i % choices.Count}) {choices[i % choices.Count]}");
                    }
                }
                Console.Write("> ");
                var line = Console.ReadLine()?.Trim();
                if (line == null || line == "q")
                {
                    return;
                }
                var words = line.Split(' ', 2);
                if (sheet != null)
                {
                    if (int.TryParse(line, out int choice) && choice >= 0 && choice < choices.Count)
                    {
                        Host.Answer(choices[choice]);
                    }
                }
                else if (int.TryParse(words[0], out int number) && number >= 1 && number <= entries.Count)
                {
                    entries[number - 1].Text = words.Length > 1 ? words[1] : "";
                }
                else if (Host.Views(page).OfType<Button>().Any(button => button.Text == line.ToUpper()))
                {
                    Host.Tap(line.ToUpper());
                }
                else
                {
                    Console.WriteLine("No such button or entry.");
                }
            }
        }
    }
}
