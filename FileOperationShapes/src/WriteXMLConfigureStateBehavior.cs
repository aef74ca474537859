/*
 * Opens a naming-convention dialog for a WriteXmlStateShape's state, offering the long-name
 * handler plus a fixed "xml" extension handler, and replaces the state's name handler only when
 * the dialog returns OK.
 */
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.NameHandling;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.States;

namespace FileOperationShapes;

public class WriteXMLConfigureStateBehavior : IConfigureStateBehavior
{
    private readonly WriteXmlStateShape myShape;

    public WriteXMLConfigureStateBehavior(WriteXmlStateShape shape)
    {
        myShape = shape;
    }

    public ConfigureResponse Configure()
    {
        // Stays Aborted unless the dialog is accepted.
        var result = ConfigureResponse.Aborted;
        using var dlg = new ConfigureNamingConvention();
        dlg.AddSelectableNameHandler(Tormera.Common.Gui.CommonResources.StandardLongName, new LongNameHandler());
        dlg.NonConfigurableNameHandler = new ConstantExtensionNameHandler(null, "xml", true);
        var theState = myShape.StateObject as WriteXmlState;
        // Serializing and deserializing gives the dialog its own handler object, so edits in a
        // cancelled dialog never reach the state's handler.
        var originalXml = NetReflectorSerializationHelper.Serialize(theState.NameHandler);
        dlg.NameHandler = NetReflectorSerializationHelper.Deserialize<INameHandler>(originalXml);
        if (dlg.Configure() == DialogResult.OK)
        {
            theState.NameHandler = dlg.NameHandler;
            result = ConfigureResponse.SettingsChanged;
        }
        return result;
    }
}
