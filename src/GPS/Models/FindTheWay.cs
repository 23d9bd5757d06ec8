/*
 * Plans a walking route between two rooms across buildings, floors and areas, and returns it as a
 * list of steps. GetRooms must run first to fix the start and target rooms. Start then gets a
 * building sequence from Algorithm.Path, and for each building FindNextBuilding chooses the exit
 * floor and areas, FindStairs walks to that floor, and FindEndPoint leaves through the nearest
 * exit. The three share currentBuilding, currentFloor, currentArea, finalFloor and finalAreas, so
 * each relies on the state the previous one left.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GPS.Models
{
    public class FindTheWay
    {
        private List<Building> allBuildings;
        private List<List<GraphParameters>> buildingGraph;
        private Algorithm path;
        private Methods methods;
        private DataInitialization data;
        private ParamethersRoom room1;
        private ParamethersRoom room2;
        /// <summary>
        /// Building indexes from the start room's building to the target's; Start's loop index
        /// addresses this list.
        /// </summary>
        private List<int> way;
        private List<int> finalAreas;
        /// <summary>
        /// Route steps in recording order; it is created once in the constructor, so steps from
        /// every Start call on one instance accumulate here.
        /// </summary>
        private List<NextPoint> listOfAreas;
        private int currentFloor;
        private int currentArea;
        private int finalFloor;



        private int _nextArea;
        /// <summary>
        /// Assigning this records a step from the current building, floor and area to the new area,
        /// so callers set it before moving currentArea or currentFloor.
        /// </summary>
        private int nextArea
        {
            get { return _nextArea; }
            set
            {
                _nextArea = value;
                listOfAreas.Add(new NextPoint
                {
                    Building = currentBuilding,
                    Floor = currentFloor,
                    Area = currentArea,
                    NextArea = _nextArea
                });
            }
        }

        private int currentBuilding;

        public FindTheWay()
        {
            data = new DataInitialization();
            allBuildings = data.AllBuildings;
            buildingGraph = data.BuildingGraph;
            path = new Algorithm();
            methods = new Methods();
            way = new List<int>();
            listOfAreas = new List<NextPoint>();
        }

        /// <summary>
        /// Returns the case-insensitive name matches for room1 and for room2, from any building.
        /// </summary>
        public List<List<ParamethersRoom>> CheckRooms(string room1, string room2)
        {
            List<List<ParamethersRoom>> listOfRooms = new List<List<ParamethersRoom>>();
            List<ParamethersRoom> rooms = data.AllRooms;
            listOfRooms.Add(rooms.Where(s => s.Name.ToLower() == room1.ToLower()).ToList());
            listOfRooms.Add(rooms.Where(s => s.Name.ToLower() == room2.ToLower()).ToList());
            return listOfRooms;
        }

        /// <summary>
        /// Keeps only the first match of each room in its given building; returns false, leaving
        /// the stored rooms unchanged, when either has no match.
        /// </summary>
        public bool GetRooms(string room1, string room2, int building1, int building2)
        {
            List<ParamethersRoom> rooms = data.AllRooms;
            List<ParamethersRoom> room1Matches = rooms.Where(s => s.Name.ToLower() == room1.ToLower() && s.Building == building1).ToList();
            List<ParamethersRoom> room2Matches = rooms.Where(s => s.Name.ToLower() == room2.ToLower() && s.Building == building2).ToList();
            if (room1Matches.Count == 0 || room2Matches.Count == 0)
            {
                return false;
            }
            this.room1 = room1Matches[0];
            this.room2 = room2Matches[0];
            return true;
        }

        public List<NextPoint> Start()
        {
            List<List<int>> graph = new List<List<int>>();
            foreach (var i in buildingGraph)
            {
                graph.Add(i.Select(s => s.neighbourBuildingIndex).ToList());
            }
            way = path.Path(graph, room1.Building, room2.Building);
            currentFloor = room1.Floor;
            currentArea = room1.Area;
            for (int i = 0; i < way.Count; i++)
            {
                currentBuilding = way[i];
                FindNextBuilding(i, room2);
                FindStairs(i);
                FindEndPoint(i, finalAreas);
            }
            return listOfAreas;
        }

        public void FindNextBuilding(int building, ParamethersRoom room2)
        {
            finalAreas = new List<int>();
            finalFloor = room2.Floor;
            // In every building but the last, the target is a passage toward way[building + 1],
            // and finalFloor becomes the floor chosen for it; it keeps room2.Floor when no floor
            // has one.
            if (building + 1 < way.Count)
            {
                finalAreas = methods.ListGoToTheNextBuilding(ref finalFloor, allBuildings[way[building]].Floors, way[building + 1], currentFloor);
            }
            else
            {
                finalAreas.Add(room2.Area);
            }
        }

        public void FindStairs(int building)
        {
            // Example: on floor 0 heading to floor 3, with staircase A serving floors 0 to 2 and B
            // serving 2 and 3, the first pass climbs A to floor 2 and the second climbs B to floor
            // 3.
            while (currentFloor != finalFloor)
            {
                // StairsList can move landingFloor toward currentFloor until some staircase serves
                // both floors.
                int landingFloor = finalFloor;
                List<int> StairsList = methods.StairsList(allBuildings[way[building]].Stairs, ref landingFloor, currentFloor);
                ObjectsReturned stairsAreas = methods.FindPoint(StairsList, currentFloor, allBuildings[way[building]].Stairs);
                int closestPoint = methods.ClosestPoint(stairsAreas.AreasList, allBuildings[way[building]].Floors[currentFloor].Graph, currentArea, path);
                // Recorded before currentArea and currentFloor change, so the step names the
                // staircase area on the departure floor.
                nextArea = closestPoint;
                int numberOfStaircase = stairsAreas.StairsList[stairsAreas.AreasList.IndexOf(closestPoint)];
                Stairs staircase = allBuildings[way[building]].Stairs[numberOfStaircase];
                int index = staircase.Floors.IndexOf(landingFloor);
                // Stairs.Floors and Stairs.Areas are read as parallel lists, giving this
                // staircase's area on landingFloor.
                currentArea = staircase.Areas[index];
                currentFloor = landingFloor;
            }
        }

        public void FindEndPoint(int building, List<int> finalAreas)
        {
            if (building + 1 < way.Count)
            {
                int closestPoint = methods.ClosestPoint(finalAreas, allBuildings[way[building]].Floors[currentFloor].Graph, currentArea, path);
                nextArea = closestPoint;
                Area area = allBuildings[way[building]].Floors[currentFloor].Areas[closestPoint];
                int passage = area.NeighboursBuildings.IndexOf(way[building + 1]);
                // The passage's position in NeighboursBuildings picks the matching NeighboursAreas
                // entry, the area entered in the next building; currentFloor stays as it is.
                currentArea = area.NeighboursAreas[passage];
            }
            else
            {
                // In the last building finalAreas holds only the target room's area, which becomes
                // the final step.
                nextArea = finalAreas[0];
                currentArea = finalAreas[0];
            }
        }

        public List<ParamethersRoom> GetRoomsListOnSpecifiedArea(int areaIndex, int floorIndex, int buildingIndex)
        {
            return data.AllRooms.Where(room => room.Area == areaIndex && room.Building == buildingIndex && room.Floor == floorIndex).ToList();
        }

        public ParamethersRoom GetRoomInTheCenterOfArea(int areaIndex, int floorIndex, int buildingIndex)
        {
            var result = GetRoomsListOnSpecifiedArea(areaIndex, floorIndex, buildingIndex);
            if (result.Count == 0)
            {
                return null;
            }

            // Takes the middle element by integer division: five rooms give index 2, and four
            // rooms also give index 2.
            return result[result.Count / 2];
        }
    }
}
