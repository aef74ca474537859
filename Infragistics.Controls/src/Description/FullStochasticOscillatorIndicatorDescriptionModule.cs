/*
 * Entry point that registers the FullStochasticOscillatorIndicator description with a context by
 * handing the context to its metadata class.
 */
using Infragistics;
using System.Windows;

namespace Infragistics.Controls.Description {
    [System.Runtime.CompilerServices.DontObfuscate]
    public class FullStochasticOscillatorIndicatorDescriptionModule {

        public static void Register (TypeDescriptionContext context)
        {
				FullStochasticOscillatorIndicatorDescriptionMetadata.Register (context);
					
        }
    }
}
