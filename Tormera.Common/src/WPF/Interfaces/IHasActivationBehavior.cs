namespace Tormera.Common.WPF.Interfaces
{
    /// <summary>A view model told when its view comes into sight (Activate) and leaves it (Deactivate).</summary>
    public interface IHasActivationBehavior
    {
        void Activate();

        void Deactivate();
    }
}
