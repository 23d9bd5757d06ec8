/*
 * Tests Methods' route helpers on small hand-built staircases, passages and graphs, then
 * FindTheWay on the data in the App assembly. Staircases are parallel lists of floors and areas. A
 * passage is a floor whose area 1 lists building 7 as a neighbour. Before the FindTheWay tests
 * create a FindTheWay, they set AssemblyData.Assembly to the App assembly.
 */
using System.Collections.Generic;
using System.Linq;
using GPS.Models;
using Xunit;

namespace GPS.Forms.Tests
{
    /// <summary>
    /// The staircase and passage choices in Methods, and FindTheWay.Start on the shipped data.
    /// </summary>
    public class RouteTests
    {
        readonly Methods methods = new Methods();

        /// <summary>
        /// The i-th floor is reached through the i-th area. For example, Staircase({1,2,3},
        /// {5,2,4}) serves floor 2 from area 2.
        /// </summary>
        static Stairs Staircase(int[] floors, int[] areas) => new Stairs { Floors = floors.ToList(), Areas = areas.ToList() };

        // Floors 0..4, each with area 0 and area 1; area 1 has a passage to building 7 on the given floors.
        static List<Floor> Passages(params int[] floors) => Enumerable.Range(0, 5).Select(floor => new Floor
        {
            Areas = new List<Area>
            {
                new Area { NeighboursBuildings = new List<int>() },
                new Area { NeighboursBuildings = floors.Contains(floor) ? new List<int> { 7 } : new List<int>() }
            }
        }).ToList();

        [Fact]
        public void StairsListStepsTowardTheCurrentFloorUntilAStaircaseServesBoth()
        {
            var stairs = new List<Stairs> { Staircase(new[] { 0, 1 }, new[] { 3, 3 }), Staircase(new[] { 1, 2, 3 }, new[] { 5, 2, 4 }), Staircase(new[] { 1, 3 }, new[] { 6, 1 }) };
            int target = 1;
            // StairsList rewrites the ref target on each call, and in all three cases it must be 1
            // afterwards. The returned lists hold indices into stairs.
            Assert.Equal(new List<int> { 1, 2 }, methods.StairsList(stairs, ref target, 3));
            Assert.Equal(1, target);
            target = 3;
            Assert.Equal(new List<int> { 0 }, methods.StairsList(stairs, ref target, 0));
            Assert.Equal(1, target);
            target = 0;
            Assert.Equal(new List<int> { 1, 2 }, methods.StairsList(stairs, ref target, 3));
            Assert.Equal(1, target);
            // For each listed staircase, FindPoint gives the area it uses on floor 3: staircase 1
            // is in area 4 and staircase 2 is in area 1.
            var found = methods.FindPoint(new List<int> { 1, 2 }, 3, stairs);
            Assert.Equal(new List<int> { 4, 1 }, found.AreasList);
            Assert.Equal(new List<int> { 1, 2 }, found.StairsList);
        }

        [Theory]
        [InlineData(new[] { 0, 3 }, 2, 0)]  // a lower floor wins at distance 2 against 1 upward
        [InlineData(new[] { 0, 4 }, 3, 4)]  // upward wins when nearer by more than one floor
        [InlineData(new[] { 3 }, 1, 3)]
        [InlineData(new[] { 1, 2 }, 2, 2)]
        [InlineData(new[] { 4 }, 0, 4)]  // only the top floor has a passage
        public void ListGoToTheNextBuildingPicksThePassageFloor(int[] passageFloors, int currentFloor, int expectedFloor)
        {
            // -1 only means no floor has been chosen yet, and the call must overwrite it. The
            // returned {1} is area 1, the only area that has the passage.
            int finalFloor = -1;
            Assert.Equal(new List<int> { 1 }, methods.ListGoToTheNextBuilding(ref finalFloor, Passages(passageFloors), 7, currentFloor));
            Assert.Equal(expectedFloor, finalFloor);
        }

        [Fact]
        public void ClosestPointSkipsUnreachableAreas()
        {
            var graph = new List<List<int>> { new List<int> { 1 }, new List<int> { 0, 2 }, new List<int> { 1, 3 }, new List<int> { 2 }, new List<int>() };
            // Node 4 has no edges. From node 0, area 2 is two steps away and area 3 is three, so 2
            // wins. When 4 is the only candidate, it is returned even though it is unreachable.
            Assert.Equal(2, methods.ClosestPoint(new List<int> { 4, 3, 2 }, graph, 0, new Algorithm()));
            Assert.Equal(4, methods.ClosestPoint(new List<int> { 4 }, graph, 0, new Algorithm()));
        }

        // Each step: building,floor,area>next area.
        [Theory]
        [InlineData("LAB103", 0, "lab104", 0, "0,2,1>1")]
        [InlineData("S01", 0, "LAB103", 0, "0,0,0>0 0,2,0>1")]
        [InlineData("012", 0, "110", 1, "0,1,1>2 1,1,0>1")]
        [InlineData("LAB103", 0, "401", 4, "0,2,1>0 0,1,0>4 2,1,0>0 3,1,0>0 4,1,0>0")]
        [InlineData("AULA", 2, "AULA", 1, "2,1,0>0 0,1,4>2 1,1,0>1")]
        public void StartCrossesFloorsAndBuildings(string from, int fromBuilding, string to, int toBuilding, string steps)
        {
            Consts.AssemblyData.Assembly = typeof(App).Assembly;
            var way = new FindTheWay();
            Assert.True(way.GetRooms(from, to, fromBuilding, toBuilding));
            // In the AULA case, the route starts in building 2, crosses building 0 through area 4
            // on floor 1, and ends in building 1 with next area 1.
            Assert.Equal(steps, string.Join(" ", way.Start().Select(p => $"{p.Building},{p.Floor},{p.Area}>{p.NextArea}")));
        }

        [Fact]
        public void RoomsAreFoundInEveryBuildingThatHasThem()
        {
            Consts.AssemblyData.Assembly = typeof(App).Assembly;
            var rooms = new FindTheWay().CheckRooms("aula", "XYZ");
            // aula is found in buildings 1 and 2, and XYZ in none. GetRooms must refuse a building
            // where the room isn't, and AULA isn't in building 0.
            Assert.Equal(new[] { 1, 2 }, rooms[0].Select(room => room.Building));
            Assert.Empty(rooms[1]);
            Assert.False(new FindTheWay().GetRooms("AULA", "LAB603", 0, 5));
        }
    }
}
