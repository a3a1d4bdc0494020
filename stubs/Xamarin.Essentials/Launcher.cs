// Stand-in for Xamarin.Essentials' Launcher (the served package throws NotImplementedInReferenceAssemblyException
// on this host): OpenAsync hands the address to the device.
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(Uri uri)
        {
            Device.OpenUri(uri);
            return Task.CompletedTask;
        }
    }
}
