namespace Tormera.Common.Conversion
{
    /// <summary>
    /// Moves values between the internal units the recorders use (millimetres per second,
    /// millimetres, kilograms) and a unit shown to the user.
    /// </summary>
    public interface IUnitConversion
    {
        /// <summary>Reads a value written in the external unit and returns it in internal units.</summary>
        object Parse(string text);

        /// <summary>Writes an internal value in the external unit, with the given decimals, optionally followed by the unit.</summary>
        string ToString(decimal value, bool withUnits, int decimals);
    }
}
