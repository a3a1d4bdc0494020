/*
 * Plain data holders: a voucher title with its image, and a contact record that pairs each value
 * with a matching title field.
 */
using Xamarin.Forms;

namespace Dorretor.CustomClass
{
    public class VoucherListing
    {
        public string Title { get; set; }
        public ImageSource Image { get; set; }
    }

    public class voucher_contact
    {
        public string contact { get; set; }
        public string company { get; set; }
        public string name { get; set; }
        public string contact_title { get; set; }
        public string company_title { get; set; }
        public string name_title { get; set; }
        
    }
}
