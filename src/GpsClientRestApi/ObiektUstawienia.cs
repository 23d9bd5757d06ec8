/*
 * Per-object settings row, with MaxCzasBrakKli stored as a string.
 */
namespace GpsClientRestApi
{
    public class ObiektUstawienia
    {
        public int    IdObi { get; set; }
        public string Nazwa { get; set; }
        public string NazwaUzytkownika { get; set; }
        public string MaxCzasBrakKli { get; set; }
        public int IdTabUstawien { get; set; }
    }

}
