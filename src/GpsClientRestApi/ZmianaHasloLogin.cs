/*
 * Four string properties, a Nowe/Stare Haslo pair and a Nowy/Stary Login pair, all null until set.
 */
namespace GpsClientRestApi
{
    public class ZmianaHasloLogin
    {
        public string NoweHaslo { get; set; }
        public string StareHaslo { get; set; }
        public string NowyLogin { get; set; }
        public string StaryLogin { get; set; }
    }
}
