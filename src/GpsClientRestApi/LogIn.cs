/*
 * Login result: user and client ids, names, flags, a session key, and an InfError string for a
 * failed login.
 */
namespace GpsClientRestApi
{
    public class LogIn
    {
        public int     IdUz { get; set; }
        public int     IdKli { get; set; }
        public string  Nazwa { get; set; }
        public string  NazwaKli { get; set; }
        public bool    CzyDemo { get; set; }
        /// <summary>
        /// AdminUser is a short rather than a bool, so it can hold more than two levels.
        /// </summary>
        public short   AdminUser { get; set; }
        public short   ARI { get; set; }
        public bool    TylkoSwojLogi { get; set; }

        public string IdSesionKey { get; set; }
        public string InfError { get; set; }


    }
}
