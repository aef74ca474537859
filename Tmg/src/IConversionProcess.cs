/*
 * Declares a one-way conversion, contravariant in its source and covariant in its result type.
 */
namespace Tmg
{
    public interface IConversionProcess<in TFrom, out TTo>
    {
        TTo Convert(TFrom source);
    }
}
