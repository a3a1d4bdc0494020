using Dorretor.Data;
using Dorretor.Services;
using Xamarin.Forms;

namespace Dorretor
{
    public class App : Application
    {
        static LocalDatabase database;

        public static LocalDatabase Database
        {
            get
            {
                if (database == null)
                {
                    // Needs the platform's IFileHelper to be registered by then; on Android the
                    // file lands in local application data.
                    database = new LocalDatabase(DependencyService.Get<IFileHelper>().GetLocalFilePath("TodoSQLite.db3"));
                }
                return database;
            }
        }

        public App()
        {
            MainPage = new SideMenu();
        }
    }
}
