/*
 * Subclasses the Xamarin.Forms Entry without adding any behaviour of its own.
 */
using Xamarin.Forms;

namespace Dorretor.CustomClass
{
    public class EntryRenderer : Xamarin.Forms.Entry
    {
        public EntryRenderer()
        {
        }
    }
}
