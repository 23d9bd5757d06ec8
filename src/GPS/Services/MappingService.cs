/*
 * Translates between the integer indices used for buildings and floors and the names or floor
 * numbers defined in BuildingConsts and FloorConsts. The two building lookups form one two-way
 * table of seven entries. Each method falls back to a sentinel value for input outside its table.
 */
using GPS.Consts;

namespace GPS.Services
{
    public class MappingService
    {
        /// <summary>
        /// Index order differs from name order: 0 maps to L28 and 1 to L27. GetBuildingIndexByName
        /// inverts this same table, so any change must be made in both.
        /// </summary>
        public string GetBuildingNameByIndex(int buildingIndex)
        {
            switch (buildingIndex)
            {
                case 0:
                    return BuildingConsts.L28;
                case 1:
                    return BuildingConsts.L27;
                case 2:
                    return BuildingConsts.L29;
                case 3:
                    return BuildingConsts.L30;
                case 4:
                    return BuildingConsts.L31;
                case 5:
                    return BuildingConsts.L33;
                case 6:
                    return BuildingConsts.L33b;
                default:
                    // Indices outside 0–6 yield an empty name.
                    return string.Empty;
            }
        }

        public int GetBuildingIndexByName(string buildingName)
        {
            switch (buildingName)
            {
                case BuildingConsts.L27:
                    return 1;
                case BuildingConsts.L28:
                    return 0;
                case BuildingConsts.L29:
                    return 2;
                case BuildingConsts.L30:
                    return 3;
                case BuildingConsts.L31:
                    return 4;
                case BuildingConsts.L33:
                    return 5;
                case BuildingConsts.L33b:
                    return 6;
                default:
                    // -500 is returned for any name not in the table, including null.
                    return -500;
            }
        }

        /// <summary>
        /// Index 0 is the basement, and each following index is the next floor up.
        /// </summary>
        public int GetBuildingFloorNumberByIndex(int floorIndex)
        {
            switch (floorIndex)
            {
                case 0:
                    return FloorConsts.Basement;
                case 1:
                    return FloorConsts.GroundFloor;
                case 2:
                    return FloorConsts.FirstFloor;
                case 3:
                    return FloorConsts.SecondFloor;
                case 4:
                    return FloorConsts.ThirdFloor;
                case 5:
                    return FloorConsts.FourthFloor;
                default:
                    // int.MaxValue marks an index outside 0–5.
                    return int.MaxValue;
            }
        }
    }
}
