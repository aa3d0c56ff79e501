using System.Windows;

namespace Project02_Windows_Organizer
{
    public partial class App : Application
    {
    }
}
