namespace GPS.Services
{
    public class MappingService
    {
        /// <summary>
        /// Index 6 returns "L-33" with a trailing space so it stays distinct from index 5 in action
        /// sheets and in the reverse lookup.
        /// </summary>
        public string GetBuildingNameByIndex(int buildingIndex)
        {
            switch (buildingIndex)
            {
                case 0:
                    return "L-28";
                case 1:
                    return "L-27";
                case 2:
                    return "L-29";
                case 3:
                    return "L-30";
                case 4:
                    return "L-31";
                case 5:
                    return "L-33";
                case 6:
                    return "L-33 ";       
                default:
                    return string.Empty;
            }
        }

        public int GetBuildingIndexByName(string buildingName)
        {
            switch (buildingName)
            {
                case "L-27":
                    return 1;
                case "L-28":
                    return 0;
                case "L-29":
                    return 2;
                case "L-30":
                    return 3;
                case "L-31":
                    return 4;
                case "L-33":
                    return 5;
                case "L-33 ":
                    return 6;
                default:
                    // Unknown names return -500, the same sentinel Algorithm uses for "no path".
                    return -500;
            }
        }

        /// <summary>
        /// Floor indices are shifted by one: index 0 is floor -1, index 5 is floor 4; unknown
        /// indices give int.MaxValue.
        /// </summary>
        public int GetBuildingFloorNumberByIndex(int floorIndex)
        {
            switch (floorIndex)
            {
                case 0:
                    return -1;
                case 1:
                    return 0;
                case 2:
                    return 1;
                case 3:
                    return 2;
                case 4:
                    return 3;
                case 5:
                    return 4;                
                default:
                    return int.MaxValue;
            }
        }
    }
}
