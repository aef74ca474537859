namespace Tormera.Common
{
    /// <summary>
    /// Named values shared by the steps of one piece of work.
    /// </summary>
    public interface IContext
    {
        void SetValue(string name, object value);

        object GetValue(string name);

        T GetValue<T>(string name);
    }
}
