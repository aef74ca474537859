namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>A whole number the user steps up and down between Minimum and Maximum.</summary>
    public class IntegerUpDownViewModel : NotifyPropertyChangedBase
    {
        private int _value;

        public int Minimum { get; set; } = int.MinValue;

        public int Maximum { get; set; } = int.MaxValue;

        /// <summary>The number, kept within Minimum and Maximum.</summary>
        public int Value
        {
            get => _value;
            set => SetField(ref _value, value < Minimum ? Minimum : value > Maximum ? Maximum : value);
        }
    }
}
