// Stand-in for DevExpress (stubs/DevExpress): the WPF theme setting the Viper shell makes at start.
// The stand-in has no themes: the name is kept and nothing is drawn differently.
namespace DevExpress.Xpf.Core
{
    public static class ApplicationThemeHelper
    {
        public static string ApplicationThemeName { get; set; }
    }
}
