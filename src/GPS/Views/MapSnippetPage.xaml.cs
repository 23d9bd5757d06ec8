/*
 * Shows one step of a route: a map picture for a building and floor, markers for the current and
 * next area, a title and an instruction hint. The constructor finds the step's neighbours in the
 * shared PathViewModel list and enables the back and forward buttons from them. It also builds the
 * text and resource names from the step's Building, Floor, Area and NextArea. Navigation replaces
 * the application's main page with a new instance for the neighbouring step, so each step is a
 * fresh page rather than one pushed onto a stack.
 */
using GPS.Models;
using GPS.Services;
using GPS.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace GPS.Views
{
    public partial class MapSnippetPage : ContentPage
    {
        /// <summary>
        /// This same view model is passed to every page created by navigation. Steps are located in
        /// its Path with IndexOf.
        /// </summary>
        private PathViewModel _pathViewModel;
        private NextPoint _previousPoint;
        private NextPoint _nextPoint;
        private MappingService _mappingService;
        private FindTheWay _searchService;
        /// <summary>
        /// True when a next step exists. It decides both the forward button state and which green
        /// marker variant is loaded.
        /// </summary>
        private bool _isNotLastMapSnippet;

        public MapSnippetPage(PathViewModel pathViewModel, NextPoint actualPoint)
        {
            NavigationPage.SetHasNavigationBar(this, false);
            InitializeComponent();
            this.RedInfo.Source = ImageSource.FromResource("GPS.Assets.Icons.human.png");
            this.GreenInfo.Source = ImageSource.FromResource("GPS.Assets.Icons.green.png");
            this.FinishInfo.Source = ImageSource.FromResource("GPS.Assets.Icons.finish.png");
            _mappingService = new MappingService();
            _searchService = new FindTheWay();            

            _pathViewModel = pathViewModel;
            // Both neighbours must be set before BuildHint runs, because BuildHint and
            // GetProperHint read _nextPoint.
            _previousPoint = GetPreviousPoint(actualPoint);
            _nextPoint = GetNextPoint(actualPoint);

            PreviousMapSnippetButton.IsEnabled = IsButtonEnabled(_previousPoint);
            _isNotLastMapSnippet = IsButtonEnabled(_nextPoint);
            NextMapSnippetButton.IsEnabled = _isNotLastMapSnippet;

            Title.Text = BuildTitle(actualPoint);
            Hint.Text = BuildHint(actualPoint, _previousPoint, _pathViewModel.Path);

            MapImage.Source = ImageSource.FromResource(GetImagePath(actualPoint));

            RedPoint.Source = ImageSource.FromResource(ImageRed(actualPoint));

            // The final step loads the marker resource ending in "f"; the other steps use "g".
            if (_isNotLastMapSnippet == true)
            {
                GreenPoint.Source = ImageSource.FromResource(ImageGreen(actualPoint, "g"));
            }
            else
            {
                GreenPoint.Source = ImageSource.FromResource(ImageGreen(actualPoint, "f"));
            }
        }

        private void LoadPreviousPoint(object sender, EventArgs e)
        {
            MoveToNextPage(_pathViewModel, _previousPoint);
        }

        private void LoadNextPoint(object sender, EventArgs e)
        {
            MoveToNextPage(_pathViewModel, _nextPoint);
        }

        private void HomeButton(object sender, EventArgs e)
        {
            // This replaces the whole main page, so the NavigationPage created at startup is not
            // restored.
            Application.Current.MainPage = new SearchPage();
        }

        private void MoveToNextPage(PathViewModel path, NextPoint point)
        {
            // A new page is built for the chosen step each time, and the current one is dropped.
            Application.Current.MainPage = new MapSnippetPage(path, point);
        }

        /// <summary>
        /// Returns null for a null step or the first step, which disables the back button.
        /// </summary>
        private NextPoint GetPreviousPoint(NextPoint actualPoint)
        {
            if (actualPoint == null)
            {
                return null;
            }

            var index = _pathViewModel.Path.IndexOf(actualPoint);
            if (index == 0)
            {
                return null;
            }

            return _pathViewModel.Path[index - 1];
        }

        /// <summary>
        /// A null step means no step is shown yet, so the first path entry is the next one; the
        /// last entry has no next step.
        /// </summary>
        private NextPoint GetNextPoint(NextPoint actualPoint)
        {
            if (actualPoint == null)
            {
                return _pathViewModel.Path.FirstOrDefault();                
            }

            var index = _pathViewModel.Path.IndexOf(actualPoint);
            if (index == _pathViewModel.Path.Count - 1)
            {
                return null;
            }

            return _pathViewModel.Path[index + 1];
        }

        private bool IsButtonEnabled(NextPoint point)
        {
            if (point == null)
            {
                return false;
            }

            return true;
        }
               
        /// <summary>
        /// Example: Building 0 and Floor 1 give "Budynek", the L28 name, "piętro" and the
        /// ground-floor number.
        /// </summary>
        private string BuildTitle(NextPoint actualPoint)
        {
            var floor = _mappingService.GetBuildingFloorNumberByIndex(actualPoint.Floor);
            var building = _mappingService.GetBuildingNameByIndex(actualPoint.Building);

            return $"Budynek {building} piętro {floor}";
        }

        private string BuildHint(NextPoint actualPoint, NextPoint previousPoint, List<NextPoint> path)
        {
            // When the step ends in its own area, the hint describes the move to the following
            // step: arrival if there is none, otherwise a building or floor change. A step that
            // changes neither falls through to the general hint.
            if (actualPoint.Area == actualPoint.NextArea)
            {
                if (_nextPoint == null)
                {
                    return "Znajdujesz się w obszarze gdzie powinien być szukany przez Ciebie pokój";
                }

                var nextFloor = _mappingService.GetBuildingFloorNumberByIndex(_nextPoint.Floor);
                var nextBuilding = _mappingService.GetBuildingNameByIndex(_nextPoint.Building);

                if (actualPoint.Building != _nextPoint.Building)
                {
                    // Index 6 maps to L33b. Moves to or from it get a generic next-area message
                    // instead of a building name.
                    if (actualPoint.Building != 6 && _nextPoint.Building != 6)
                    {
                        return $"Przejdź do budynku {nextBuilding}";
                    }

                    return "Przejdź do następnego obszaru";
                }
                
                if (actualPoint.Floor != _nextPoint.Floor)
                {
                    return $"Wejdź do klatki schodowej i przejdź na piętro {nextFloor}";
                }
            }

            // A single-step path gets the final-area text.
            if (path.Count == 1)
            {
                return "Dotrzyj do końcowego obszaru. Rozejrzyj się za poszukiwanym pomieszczeniem.";
            }

            var hint = GetProperHint(actualPoint, previousPoint);

            // Only the first step gets the added instruction to press DALEJ.
            if (previousPoint == null)
            {
                hint += ". Następnie wybierz przycisk DALEJ, aby uzyskać kolejne instrukcje";
            }

            return hint;
        }

        /// <summary>
        /// Makes the same building and floor checks as BuildHint, but each hint first asks the user
        /// to reach the next point. With no next step, or one in the same building and floor, it
        /// returns the final-area text.
        /// </summary>
        private string GetProperHint(NextPoint actualPoint, NextPoint previousPoint)
        {
            if (_nextPoint != null)
            {
                var nextFloor = _mappingService.GetBuildingFloorNumberByIndex(_nextPoint.Floor);
                var nextBuilding = _mappingService.GetBuildingNameByIndex(_nextPoint.Building);

                if (_nextPoint.Building != actualPoint.Building)
                {
                    if (actualPoint.Building != 6 && _nextPoint.Building != 6)
                    {
                        return $"Dotrzyj do następnego punktu i przejdź do budynku {nextBuilding}";
                    }

                    return "Przejdź do następnego obszaru";
                }

                if (_nextPoint.Floor != actualPoint.Floor)
                {
                    return $"Dotrzyj do następnego punktu, wejdź na klatkę schodową i przejdź na piętro {nextFloor}";
                }
            }

            return "Dotrzyj do końcowego obszaru. Rozejrzyj się za poszukiwanym pomieszczeniem.";
        }

        private string GetImagePath(NextPoint actualPoint)
        {
            // Example: Building 2 and Floor 3 give GPS.Assets.Pictures.2-3.png.
            return $"GPS.Assets.Pictures.{actualPoint.Building}-{actualPoint.Floor}.png";
        }

        private string ImageRed(NextPoint actualPoint)
        {
            // Example: Building 2, Floor 3 and Area 4 give GPS.Assets.Pictures.2-3-4r.png.
            return $"GPS.Assets.Pictures.{actualPoint.Building}-{actualPoint.Floor}-{actualPoint.Area}r.png";
        }

        private string ImageGreen(NextPoint actualPoint, string letter)
        {
            // Uses NextArea rather than Area, so the green marker points at the area the step
            // leads to.
            return $"GPS.Assets.Pictures.{actualPoint.Building}-{actualPoint.Floor}-{actualPoint.NextArea}{letter}.png";
        }
    }
}
