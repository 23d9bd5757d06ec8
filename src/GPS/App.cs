using Xamarin.Forms;

namespace GPS
{
	public class App : Application
	{
		public App ()
		{
            // The search page is wrapped in a NavigationPage, but later pages replace MainPage
            // directly, so there is no back stack beyond this root.
            MainPage = new NavigationPage(new Views.SearchPage());
        }

		protected override void OnStart ()
		{
			// Handle when your app starts
		}

		protected override void OnSleep ()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume ()
		{
			// Handle when your app resumes
		}
	}
}
