/*
 * Checks, before any login, that the login form shows its login and password boxes and an enabled
 * login button while the client window stays hidden.
 */
using System.Windows.Forms;
using Xunit;

namespace GPS.Tests
{
    [Collection("Klient")]
    public class StartTests
    {
        readonly Klient klient = Klient.Wspolny;

        [Fact]
        public void StartShowsTheLoginWindowWithItsFields()
        {
            Assert.True(klient.Ui(() => Klient.Kontrolka<TextBox>(Program.Logform, "Login_textBox").Visible
                && Klient.Kontrolka<TextBox>(Program.Logform, "Pass_textBox").Visible
                && Klient.Kontrolka<Button>(Program.Logform, "Zaloguj_button").Enabled && !KliForm.Klientform.Visible));
        }
    }
}
