/*
 * Gives shared code a writable path for a named local file inside the app's local application data
 * folder; the assembly attribute registers it so DependencyService resolves IFileHelper to it.
 */
using System;
using System.IO;
using Dorretor.Droid;
using Dorretor.Services;
using Xamarin.Forms;

[assembly: Dependency(typeof(FileHelper))]
namespace Dorretor.Droid
{
    public class FileHelper : IFileHelper
    {
        public string GetLocalFilePath(string filename)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Makes sure the folder exists before a file such as the SQLite database is opened
            // there; CreateDirectory does nothing if it already exists.
            Directory.CreateDirectory(path);
            return Path.Combine(path, filename);
        }
    }
}
