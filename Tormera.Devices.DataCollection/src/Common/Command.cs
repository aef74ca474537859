using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollection.Tasks;
using System.Collections.Generic;


namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Method to return a Tormera Command object
    /// </summary>
    /// <returns>The new Tormera command object</returns>
    public delegate ITormeraCommand CreateCommand();

    internal interface ICommandFactoryInternal
    {
        void Add<TType>(CreateCommand method) where TType : ITormeraCommand;

        Dictionary<string, CreateCommand> TaskDictionary { get; }
    }
}
