/*
 * Holds the name of a third-party reference; ToString returns it, so a list showing these objects
 * without a template shows just the name.
 */
namespace Tormera.Common.Gui
{
    public class ThirdPartyReference : IThirdPartyReference
    {
        public ThirdPartyReference(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
