/*
 * Polish user messages for invalid room input, a search with no results, and a search in progress.
 */
namespace GPS.Consts
{
    public class SearchConst
    {
        public const string WrongRoomEntered = "Wprowadzono błędne dane, wpisz prawidłowe numery pokojów.";
        public const string ProvidedRoomNotFound = "Wyszukiwanie dla podanych pokojów nie dało rezultatów.";
        public const string SearchInProgress = "Wyszukiwanie w toku...";
    }
}
