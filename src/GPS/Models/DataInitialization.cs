/*
 * Loads the buildings, the building graph and the rooms from embedded JSON resources into public
 * lists on construction, each through its own GetJSON instance that deserializes one JSON array.
 */
using System.Collections.Generic;

namespace GPS.Models
{
    public class DataInitialization
    {

        public List<Building> AllBuildings;
        /// <summary>
        /// Comes from a JSON array of arrays, so each outer entry is a list of GraphParameters
        /// edges that name a neighbouring building index.
        /// </summary>
        public List<List<GraphParameters>> BuildingGraph;
        public List<ParamethersRoom> AllRooms;
        GetJSON<Building> GetAllBuildings = new GetJSON<Building>();
        GetJSON<List<GraphParameters>> GetBuildingGraph = new GetJSON<List<GraphParameters>>();
        GetJSON<ParamethersRoom> GetAllRooms = new GetJSON<ParamethersRoom>();

        public DataInitialization()
        {
            // All three resources load synchronously in the constructor, so
            // Consts.AssemblyData.Assembly must already be set.
            AllBuildings = GetAllBuildings.GetData("GPS.Assets.JsonFiles.AllBuildings.json");
            BuildingGraph = GetBuildingGraph.GetData("GPS.Assets.JsonFiles.BuildingGraph.json");
            AllRooms = GetAllRooms.GetData("GPS.Assets.JsonFiles.AllRooms.json");
        }
        
    }
}
