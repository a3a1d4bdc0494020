using Dorretor.Data;
using Dorretor.Services;
using Xamarin.Forms;

namespace Dorretor
{
    public class App : Application
    {
        static TodoItemDatabase database;

        public static TodoItemDatabase Database
        {
            get
            {
                if (database == null)
                {
                    database = new TodoItemDatabase(DependencyService.Get<IFileHelper>().GetLocalFilePath("TodoSQLite.db3"));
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
