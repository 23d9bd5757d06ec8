/*
 * Drives the phone app through Host as a user would. Each test starts the app afresh, types two
 * room codes into the search page's first two Entry views, taps buttons by their text and compares
 * what is shown, which is the visible labels joined with "|". A route from LAB103 to LAB603 must
 * give exactly five steps. A room found in several buildings must bring up a building choice
 * sheet. Bad input must leave the search page in place with a message under its heading.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using FormsHost;
using GPS.Consts;
using GPS.Models;
using GPS.ViewModels;
using GPS.Views;
using Xamarin.Forms;
using Xunit;

namespace GPS.Forms.Tests
{
    /// <summary>
    /// GPS.App and its real pages on the stand-in platform of stubs/FormsHost, driven as a person would.
    /// </summary>
    public class PhoneAppTests
    {
        /// <summary>
        /// These are the first step's two labels as Shown joins them: the building and floor, then
        /// the instruction.
        /// </summary>
        const string Snippet1 = "Budynek L-28 piętro 1|Dotrzyj do następnego punktu, wejdź na klatkę schodową i przejdź na piętro 0. Następnie wybierz przycisk DALEJ, aby uzyskać kolejne instrukcje";
        const string Finish = "Dotrzyj do końcowego obszaru. Rozejrzyj się za poszukiwanym pomieszczeniem.";

        // The app's own awaits must resume inline, as on the phone's main thread, not on xunit's context.
        static void Start()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            Host.Start();
        }

        static void Search(string start, string end)
        {
            // This assumes the start room's Entry comes before the end room's in Host.Views.
            var entries = Host.Views(Host.Page).OfType<Entry>().ToList();
            entries[0].Text = start;
            entries[1].Text = end;
            Host.Tap("WYSZUKAJ");
        }

        /// <summary>
        /// Labels starting with "Autor" are left out, so the author line never takes part in the
        /// comparisons. Hidden labels and labels without text are dropped as well.
        /// </summary>
        static string Shown() => string.Join("|", Host.Views(Host.Page).OfType<Label>().Where(label => label.IsVisible && label.Text != null && !label.Text.StartsWith("Autor")).Select(label => label.Text));

        /// <summary>
        /// Single throws unless exactly one button has this text, so a missing or doubled DALEJ or
        /// WSTECZ fails the test at this point.
        /// </summary>
        static bool Enabled(string text) => Host.Views(Host.Page).OfType<Button>().Single(button => button.Text == text).IsEnabled;

        static void AssertPicturesLoad(Page page)
        {
            foreach (var image in Host.Views(page).OfType<Image>())
            {
                // A file image must be a manifest resource of the app's assembly. Any other source
                // is cast to StreamImageSource and its stream opened, so a source of a third kind
                // throws an InvalidCastException.
                var stream = image.Source is FileImageSource file ? AssemblyData.Assembly.GetManifestResourceStream(file.File) : ((StreamImageSource)image.Source).Stream(CancellationToken.None).Result;
                Assert.NotNull(stream);
            }
        }

        [Fact]
        public void SearchShowsTheRoutesFirstStep()
        {
            Start();
            AssertPicturesLoad(Host.Page);
            Search("LAB103", "LAB603");
            Assert.IsType<MapSnippetPage>(Host.Page);
            Assert.Equal(Snippet1, Shown());
            Assert.False(Enabled("WSTECZ"));
            Assert.True(Enabled("DALEJ"));
            Assert.Equal(6, Host.Views(Host.Page).OfType<Image>().Count());
            AssertPicturesLoad(Host.Page);
        }

        [Fact]
        public void DalejStepsToTheLastStepAndWsteczBack()
        {
            Start();
            Search("LAB103", "LAB603");
            var steps = new List<string> { Shown() };
            // DALEJ is tapped until it becomes disabled, collecting each step's text, so the list
            // also proves DALEJ is disabled only on the last step.
            while (Enabled("DALEJ"))
            {
                Host.Tap("DALEJ");
                steps.Add(Shown());
            }
            Assert.Equal(new[]
            {
                Snippet1,
                "Budynek L-28 piętro 0|Przejdź do następnego obszaru",
                "Budynek L-33  piętro 0|Przejdź do następnego obszaru",
                "Budynek L-33 piętro 0|Dotrzyj do następnego punktu, wejdź na klatkę schodową i przejdź na piętro 1",
                "Budynek L-33 piętro 1|" + Finish
            }, steps);
            // A further tap on the disabled DALEJ must leave the last step shown.
            Host.Tap("DALEJ");
            Assert.Equal(steps[4], Shown());
            var back = new List<string> { Shown() };
            while (Enabled("WSTECZ"))
            {
                Host.Tap("WSTECZ");
                back.Add(Shown());
            }
            // Walking back with WSTECZ collects the steps from last to first. Reversed, they must
            // equal the forward list, which also shows that WSTECZ is disabled only on the first
            // step.
            back.Reverse();
            Assert.Equal(steps, back);
        }

        [Fact]
        public void MenuGoesBackToTheSearchPage()
        {
            Start();
            Search("LAB103", "LAB603");
            Host.Tap("DALEJ");
            Host.Tap("MENU");
            // MENU must make SearchPage the app's main page again, even after a step forward, with
            // both typed codes still in its entries.
            Assert.IsType<SearchPage>(Application.Current.MainPage);
            Assert.Equal(new[] { "LAB103", "LAB603" }, Host.Views(Host.Page).OfType<Entry>().Select(entry => entry.Text));
        }

        [Fact]
        public void ARoomInSeveralBuildingsAsksWhichOne()
        {
            Start();
            // Both codes name rooms in several buildings, so the sheet asks first about the start
            // room and, after an answer, about the end room. Its title keeps the code as typed.
            // Choosing L-27 and then L-29 gives a three-step route through L-28.
            Search("AULA", "aula");
            Assert.Equal("Pokój AULA znajduje się w kilku budynkach. Wybierz budynek", Host.Sheet.Title);
            Assert.Equal("Anuluj", Host.Sheet.Cancel);
            Assert.Equal(new[] { "L-27", "L-29" }, Host.Sheet.Buttons);
            Host.Answer("L-27");
            Assert.Equal("Pokój aula znajduje się w kilku budynkach. Wybierz budynek", Host.Sheet.Title);
            Host.Answer("L-29");
            Assert.Equal("Budynek L-27 piętro 0|Dotrzyj do następnego punktu i przejdź do budynku L-28. Następnie wybierz przycisk DALEJ, aby uzyskać kolejne instrukcje", Shown());
            Host.Tap("DALEJ");
            Assert.Equal("Budynek L-28 piętro 0|Dotrzyj do następnego punktu i przejdź do budynku L-29", Shown());
            Host.Tap("DALEJ");
            Assert.Equal("Budynek L-29 piętro 0|Znajdujesz się w obszarze gdzie powinien być szukany przez Ciebie pokój", Shown());
        }

        [Fact]
        public void CancellingTheBuildingChoiceStopsTheSearch()
        {
            Start();
            var page = Host.Page;
            Search("AULA", "LAB603");
            // Cancel closes the sheet without navigating, and the search page is left showing only
            // its heading.
            Host.Answer("Anuluj");
            Assert.Null(Host.Sheet);
            Assert.Same(page, Host.Page);
            Assert.Equal("Wprowadź numery pokojów", Shown());
        }

        [Theory]
        [InlineData("", "LAB603", SearchConst.WrongRoomEntered)]
        [InlineData("XYZ", "LAB603", SearchConst.ProvidedRoomNotFound)]
        public void WrongRoomsShowAMessage(string start, string end, string message)
        {
            Start();
            var page = Host.Page;
            Search(start, end);
            Assert.Same(page, Host.Page);
            Assert.Equal("Wprowadź numery pokojów|" + message, Shown());
        }
    }
}
