// Stand-in for the maker's WPF controls library (Ac.WpfControls): the preloader creates
// IntegerUpDown only to load the assembly.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
