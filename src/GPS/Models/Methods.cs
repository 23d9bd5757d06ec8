/*
 * Index-based helpers for FindTheWay's route search. StairsList and FindPoint pick the staircases
 * that link two floors and find where they sit on the current floor. ListGoToTheNextBuilding and
 * TemporaryListGoToTheNextBuilding find areas with a passage to another building, and ClosestPoint
 * chooses among candidate areas by the path length from Algorithm.Path.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GPS.Models
{
    public class Methods
    {
        /// <summary>
        /// Moves from tempFloor toward currentFloor one floor at a time and returns the indexes of
        /// staircases serving both floors at the first floor that has any, leaving tempFloor there.
        /// If none is found, the list is empty and tempFloor equals currentFloor.
        /// </summary>
        public List<int> StairsList(List<Stairs> Stairs, ref int tempFloor, int currentFloor)
        {
            List<int> StairsIndex = new List<int>();
            int step = 1;
            if (tempFloor - currentFloor > 0)
            {
                step = -1;
            }
            do
            {
                int number = 0;
                foreach (var i in Stairs)
                {
                    int indexOfFloor = i.Floors.IndexOf(tempFloor);
                    int indexOfFloor2 = i.Floors.IndexOf(currentFloor);
                    if (indexOfFloor != -1 && indexOfFloor2 != -1)
                    {
                        StairsIndex.Add(number);
                    }
                    number++;
                }
                if (StairsIndex.Count > 0)
                {
                    return StairsIndex;
                }
                tempFloor += step;
            }
            while (tempFloor != currentFloor);
            return StairsIndex;
        }

        public List<int> ListGoToTheNextBuilding(ref int finalFloor, List<Floor> Floors, int nextBuilding, int currentFloor)
        {
            List<int> finalAreaList = new List<int>();
            List<int> tempAreasList = new List<int>();
            // Starts above any upward distance plus its one-floor penalty, so with nothing found
            // on the way down every upper floor is searched.
            int counter = Floors.Count + 1;
            // The nearest floor at or below currentFloor with a passage wins, and counter becomes
            // its distance.
            for (int i = currentFloor; i >= 0; i--)//from currentFloor to basement
            {
                finalAreaList = TemporaryListGoToTheNextBuilding(Floors[i].Areas, nextBuilding);
                if (finalAreaList.Count > 0)//found answer
                {
                    counter = Math.Abs(currentFloor - i);
                    finalFloor = i;
                    break;
                }
            }
            //second loop (currentFloor to end of the building)

            for (int i = currentFloor + 1; i < Floors.Count; i++)
            {
                // An upper floor is tried only if its distance plus one is below counter. Example:
                // from floor 2 with a passage on floor 0, counter is 2, so floor 3 (1 + 1 = 2) is
                // not tried; from floor 3, floor 4 (2 < 3) is.
                if ((Math.Abs(currentFloor - i) + 1) < counter)
                {
                    tempAreasList = TemporaryListGoToTheNextBuilding(Floors[i].Areas, nextBuilding);
                    if (tempAreasList.Count > 0)
                    {
                        finalAreaList = tempAreasList;
                        finalFloor = i;
                        // This repeats the outer check, so the first upper floor with a passage is
                        // taken.
                        if ((Math.Abs(currentFloor - i) + 1) < counter)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
            return finalAreaList;
        }

        /// <summary>
        /// Returns the indexes of areas, in list order, whose neighbour buildings include
        /// nextBuilding.
        /// </summary>
        public List<int> TemporaryListGoToTheNextBuilding(List<Area> Areas, int nextBuilding)
        {
            List<int> areaList = new List<int>();

            int number = 0;
            foreach (var i in Areas)
            {
                if (i.NeighboursBuildings.IndexOf(nextBuilding) != -1)
                {
                    areaList.Add(number);
                }
                number++;
            }
            return areaList;
        }

        public int ClosestPoint(List<int> candidates, List<List<int>> Graph, int area, Algorithm path)
        {
            // Starts above the number of areas in Graph, so any found path is shorter; on ties the
            // earlier candidate is kept.
            int size = Graph.Count + 1;
            int closestPoint = area;
            if (candidates.Count == 1)
            {
                // A lone candidate is returned without checking that it can be reached.
                return candidates[0];
            }
            foreach (int i in candidates)
            {
                List<int> way = path.Path(Graph, area, i);
                if (way.Count == 0)
                {
                    // An empty path counts as unreachable; if no candidate can be reached, the
                    // start area itself is returned.
                    continue;
                }
                if (way.Count < size)
                {
                    size = way.Count;
                    closestPoint = i;
                }
            }
            return closestPoint;
        }

        public ObjectsReturned FindPoint(List<int> StaircasesList, int currentFloor, List<Stairs> Stairs)
        {
            ObjectsReturned returnValues = new ObjectsReturned();
            returnValues.AreasList = new List<int>();
            returnValues.StairsList = new List<int>();

            // Keeps the two lists aligned, so entry k of each describes the same staircase;
            // staircases that don't touch currentFloor are dropped.
            foreach (int i in StaircasesList)
            {
                int index = Stairs[i].Floors.IndexOf(currentFloor);
                if (index != -1)
                {
                    returnValues.AreasList.Add(Stairs[i].Areas[index]);
                    returnValues.StairsList.Add(i);
                }
            }
            return returnValues;
        }
    }
}
