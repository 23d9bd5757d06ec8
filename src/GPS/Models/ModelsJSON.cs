/*
 * Plain property classes shaped for JSON deserialization. A building holds floors and stairs, a
 * floor holds an adjacency-list graph and its areas, and areas and stairs hold integer index lists
 * and room strings.
 */
using System.Collections.Generic;

namespace GPS.Models
{
    public class Building
    {
        public string Name { get; set; }
        public List<Floor> Floors { get; set; }
        public List<Stairs> Stairs { get; set; }
    }

    public class Floor
    {
        public List<List<int>> Graph { get; set; }
        public List<Area> Areas { get; set; }
    }

    public class Area
    {
        public List<int> NeighboursBuildings { get; set; }
        public List<int> NeighboursAreas { get; set; }
        public List<string> Rooms { get; set; }        
    }

    public class Stairs
    {
        public List<int> Floors { get; set; }
        public List<int> Areas { get; set; }
    }
}
