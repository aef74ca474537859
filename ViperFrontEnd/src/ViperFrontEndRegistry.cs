/*
 * Defines a StructureMap registry whose empty constructor adds no registrations of its own.
 */
namespace Tormera.Viper {
    using StructureMap;

    public class ViperFrontEndRegistry : Registry {
        public ViperFrontEndRegistry() {
        }
    }
}
