// Stand-in for the XAML behaviors library (Microsoft.Xaml.Behaviors): the preloader creates
// PlaySoundAction only to load the assembly.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
