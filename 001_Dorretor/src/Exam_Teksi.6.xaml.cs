using Xamarin.Forms;
using Xamarin.Essentials;
using Dorretor.CustomClass;
using Dorretor.PageModel;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    public partial class Exam_Teksi : ContentPage
    {
    }
}
