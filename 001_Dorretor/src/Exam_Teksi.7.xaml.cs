using System.Runtime.CompilerServices;
using System.Timers;
using Dorretor.CustomClass;
using Dorretor.DataService;
using Dorretor.Models;
using Xamarin.Forms;

namespace Dorretor
{
    public partial class Exam_Teksi : ContentPage
    {
    }
}
