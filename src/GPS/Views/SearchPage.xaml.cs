/*
 * Collects start and end room numbers, checks that neither is empty, and asks FindTheWay which
 * buildings hold each room. When a room exists in several buildings, the user picks one from an
 * action sheet. GetRooms then fixes both rooms, Start computes the path, and its non-null points
 * become a PathViewModel handed to the first MapSnippetPage, which replaces MainPage. Failures and
 * exceptions show a red message in ValidationLabel instead.
 */
using GPS.Consts;
using GPS.Models;
using GPS.Services;
using GPS.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace GPS.Views
{
    public partial class SearchPage : ContentPage
    {
        public SearchPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
            // Must run before any JSON loading, because GetJSON reads resources from this
            // assembly.
            Consts.AssemblyData.Assembly = typeof(App).GetTypeInfo().Assembly;
        }

        /// <summary>
        /// Hides any earlier message so a stale error disappears once the user returns to an entry.
        /// </summary>
        private void OnEntryClicked(object sender, EventArgs e)
        {
            DisableNotification();
        }

        private async void OnSearchButtonClicked(object sender, EventArgs e)
        {
            // Checks stop at the first empty entry, so only one error message is shown at a time.
            if (ValidateEnteredRoomNumber(StartPoint) == false)
            {
                return;
            }

            if (ValidateEnteredRoomNumber(EndPoint) == false)
            {
                return;
            }

            // The in-progress notice is hidden again at DisableNotification below, whatever the
            // outcome.
            PushNotification(SearchConst.SearchInProgress, Color.FromRgb(244, 92, 66));

            var searchService = new FindTheWay();
            // Set to false only when the user cancels a building choice; it skips the end-room
            // prompt, GetRooms and navigation.
            var nextCheck = true;
            // Assigned on every route before it is read: by the Count check, by GetRooms failing,
            // or in the catch.
            bool checkResult;
            try
            {
                // Index 0 holds the candidate rooms for the start entry and index 1 those for the
                // end entry, each carrying a building index.
                var buildingsList = searchService.CheckRooms(StartPoint.Text, EndPoint.Text);
                // Indexing [0] before the Count checks throws on an empty list; the catch below
                // turns that into a failed search.
                var startPointBuilding = buildingsList[0][0].Building;
                // Defaults to the first candidate's building and is overwritten only when the user
                // picks among several.
                var endPointBuilding = buildingsList[1][0].Building;

                if (buildingsList[0].Count == 0 || buildingsList[1].Count == 0)
                {
                    checkResult = false;
                }
                else
                {
                    checkResult = true;
                }

                if (checkResult)
                {
                    var mappingService = new MappingService();

                    // A prompt appears only with two or more candidates; for example, candidates
                    // in buildings 1 and 3 give two buttons, in that order.
                    if (buildingsList[0].Count > 1)
                    {
                        var buildings = buildingsList[0].Select(s => s.Building).ToArray();
                        var buildingsNames = new List<string>();
                        foreach (var building in buildings)
                        {
                            buildingsNames.Add(mappingService.GetBuildingNameByIndex(building));
                        }
                        // When a room number exists in several buildings the user picks one;
                        // cancelling stops the search without reporting an error.
                        var actionSheet = await this.DisplayActionSheet(
                            $"Pokój {StartPoint.Text} znajduje się w kilku budynkach. Wybierz budynek",
                            "Anuluj",
                            null,
                            buildingsNames.ToArray());
                        // Both null and the "Anuluj" label count as cancelling.
                        switch (actionSheet)
                        {
                            case null:
                            case "Anuluj":
                                nextCheck = false;
                                break;
                            default:
                                // Converts the displayed name back to an index; names must
                                // round-trip through MappingService for this to work.
                                startPointBuilding = mappingService.GetBuildingIndexByName(actionSheet);
                                break;
                        }
                    }
                    // The end-room prompt runs only if the start choice was not cancelled.
                    if (nextCheck == true)
                    {
                        if (buildingsList[1].Count > 1)
                        {
                            var buildings = buildingsList[1].Select(s => s.Building).ToArray();
                            var buildingsNames = new List<string>();
                            foreach (var building in buildings)
                            {
                                buildingsNames.Add(mappingService.GetBuildingNameByIndex(building));
                            }
                            var actionSheet = await this.DisplayActionSheet(
                                $"Pokój {EndPoint.Text} znajduje się w kilku budynkach. Wybierz budynek",
                                "Anuluj",
                                null,
                                buildingsNames.ToArray());
                            switch (actionSheet)
                            {
                                case null:
                                case "Anuluj":
                                    nextCheck = false;
                                    break;
                                default:
                                    endPointBuilding = mappingService.GetBuildingIndexByName(actionSheet);
                                    break;
                            }
                        }
                        // GetRooms has to succeed before Start is called, since the path is
                        // computed from the rooms it sets.
                        if (searchService.GetRooms(StartPoint.Text, EndPoint.Text, startPointBuilding, endPointBuilding) == false)
                        {
                            checkResult = false;
                        }
                    }
                }
            }
            catch
            {
                // Any exception from the lookup, the prompts or GetRooms is reported as a room
                // that was not found.
                checkResult = false;
            }

            // Hides the in-progress notice before either showing the error or leaving the page.
            DisableNotification();

            if (checkResult == false)
            {
                PushNotification(SearchConst.ProvidedRoomNotFound, Color.FromRgb(244, 92, 66));
            }
            else
            {
                // A cancelled choice leaves checkResult true, so this guard is what skips
                // navigation.
                if (nextCheck == true)
                {
                    // Start may return null entries, which MapResultToViewModel drops.
                    var result = searchService.Start();
                    var pathViewModel = MapResultToViewModel(result);

                    MoveToNextPage(pathViewModel);
                }
            }
        }

        /// <summary>
        /// Starts the walkthrough at the first path point. MainPage is replaced outright, so there
        /// is no navigation stack back to this page.
        /// </summary>
        private void MoveToNextPage(PathViewModel pathViewModel)
        {
            var firstItem = pathViewModel.Path.FirstOrDefault();           
            var nextPage = new MapSnippetPage(pathViewModel, firstItem);
            Application.Current.MainPage = nextPage;
        }

        /// <summary>
        /// Only null or empty text is rejected here; whether the room exists is decided later by
        /// CheckRooms.
        /// </summary>
        private bool ValidateEnteredRoomNumber(Entry roomEntry)
        {
            if (string.IsNullOrEmpty(roomEntry.Text))
            {
                PushNotification(SearchConst.WrongRoomEntered, Color.FromRgb(244, 92, 66));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validation and search errors share this one label, and it stays visible until
        /// DisableNotification is called.
        /// </summary>
        private void PushNotification(string notificationText, Color color)
        {
            ValidationLabel.Text = notificationText;
            ValidationLabel.TextColor = color;
            ValidationLabel.IsVisible = true;
        }

        private void DisableNotification()
        {
            ValidationLabel.IsVisible = false;
        }

        /// <summary>
        /// Null entries in the search result are dropped, so the path holds only real steps.
        /// </summary>
        private PathViewModel MapResultToViewModel(List<NextPoint> searchResult)
        {
            var pathViewModel = new PathViewModel();
            // Keeps the order returned by Start, which MapSnippetPage uses for its previous and
            // next steps.
            foreach (var path in searchResult)
            {
                if (path != null)
                {
                    pathViewModel.Path.Add(path);
                }
            }

            return pathViewModel;
        }
    }
}
