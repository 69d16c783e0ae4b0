using System.Windows;

namespace DORTETO
{
    public partial class App : Application
    {
    }
}
