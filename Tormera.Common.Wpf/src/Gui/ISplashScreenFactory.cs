/*
 * Supplies the ISplashScreen that shows the loaders' progress while the application starts.
 */
namespace Tormera.Common.Gui
{
    public interface ISplashScreenFactory
    {
        ISplashScreen GetSplashScreen();
    }
}
