/*
 * The level a progress report is for: the whole operation (LevelOne) or the task under way within
 * it (LevelTwo, also called Task). ProgressEventArgs.Level holds it as a number.
 */
namespace Tormera.Common
{
    public enum ProgressLevel
    {
        LevelOne = 1,
        LevelTwo = 2,
        Task = LevelTwo
    }
}
