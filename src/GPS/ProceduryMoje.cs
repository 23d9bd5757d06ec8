using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace GPS
{
    static class ProceduryMoje
    {
        internal const int VersionDataGK = LogForm.VerKli;

        /// <summary>
        /// Bajty UTF-8 tekstu, po dwie wielkie cyfry szesnastkowe na bajt ("demo" -> "64656D6F").
        /// </summary>
        internal static string StringToHex(string s)
        {
            return BitConverter.ToString(Encoding.UTF8.GetBytes(s ?? "")).Replace("-", "");
        }
        /// <summary>
        /// Każdy znak jako n cyfr szesnastkowych.
        /// </summary>
        internal static string StringToHex(string s, int n)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s ?? "")
            {
                sb.Append(((int)c).ToString("X" + n));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Odwrotność StringToHex(s, n); tekst błędny lub pusty daje "".
        /// </summary>
        internal static string HexToString(string hex, int n)
        {
            if (string.IsNullOrEmpty(hex) || n <= 0 || hex.Length % n != 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hex.Length; i += n)
            {
                if (!int.TryParse(hex.Substring(i, n), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out int c) || c > 0xFFFF)
                {
                    return "";
                }
                sb.Append((char)c);
            }
            return sb.ToString();
        }
        /// <summary>
        /// XOR ze znakami klucza (obciętymi do 12 bitów, żeby znak tekstu szesnastkowego zmieścił się w 3 cyfrach);
        /// dwukrotne użycie z tym samym kluczem zwraca tekst wejściowy. Pusty klucz zostawia tekst bez zmian.
        /// </summary>
        internal static string KoderHas(string s, string key)
        {
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(key))
            {
                return s ?? "";
            }
            char[] wynik = s.ToCharArray();
            for (int i = 0; i < wynik.Length; i++)
            {
                wynik[i] = (char)(wynik[i] ^ (key[i % key.Length] & 0x0FFF));
            }
            return new string(wynik);
        }
        internal static int MStrToInt(string s, int def = 0)
        {
            return int.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : def;
        }
        internal static double MStrToFloat(string s)
        {
            return double.TryParse((s ?? "").Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0;
        }
        /// <summary>
        /// Tekst między "od" a najbliższym po nim "doCiagu" (do końca, gdy go brak); "" gdy brak "od".
        /// </summary>
        internal static string WytnijPoCiaguDoCiągu(string tekst, string od, string doCiagu)
        {
            int p = (tekst ?? "").IndexOf(od, StringComparison.Ordinal);
            if (p < 0)
            {
                return "";
            }
            p += od.Length;
            int k = tekst.IndexOf(doCiagu, p, StringComparison.Ordinal);
            return k < 0 ? tekst.Substring(p) : tekst.Substring(p, k - p);
        }
        /// <summary>
        /// Tekst przed "doCiagu", albo cały tekst, gdy go brak.
        /// </summary>
        internal static string WytnijDoCiagu(string tekst, string doCiagu)
        {
            int k = (tekst ?? "").IndexOf(doCiagu, StringComparison.Ordinal);
            return k < 0 ? tekst ?? "" : tekst.Substring(0, k);
        }
        internal static string PoKtorymPrzecinku(string tekst, int idx)
        {
            return PoKtorymZnaku(tekst, idx, ',');
        }
        /// <summary>
        /// Pole o numerze idx (od 0) tekstu dzielonego znakiem sep; "" gdy go brak.
        /// </summary>
        internal static string PoKtorymZnaku(string tekst, int idx, char sep)
        {
            string[] pola = (tekst ?? "").Split(sep);
            return idx >= 0 && idx < pola.Length ? pola[idx] : "";
        }
        internal static bool In<T>(T v, params T[] zbior)
        {
            return zbior.Contains(v);
        }
        /// <summary>
        /// Skraca tablicę do pierwszych len bajtów (najwyżej całej) i ją zwraca.
        /// </summary>
        internal static byte[] CiachByteArray(ref byte[] a, int len)
        {
            Array.Resize(ref a, Math.Max(0, Math.Min(len, a.Length)));
            return a;
        }
    }
}
