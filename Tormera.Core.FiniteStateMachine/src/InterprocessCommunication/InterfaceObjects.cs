/*
 * Protocol Buffers messages, handled by protobuf-net, for the two calls in IStateMachineHost:
 * reading the current configuration and sending a replacement. The get-request has no fields. The
 * get-response and the send-request each carry the configuration as a string in field 1, and the
 * send-response carries a ConfigurationChangeResult in field 1. Every class implements IExtensible
 * and keeps a private extension slot, so fields not declared here are held on when a message is
 * read instead of being dropped.
 */
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine.InterprocessCommunication
{
    [ProtoBuf.ProtoContractAttribute]
    public partial class GetCurrentConfigurationRequest : object, ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until Extensible.GetExtensionObject is called with createIfMissing true, which
        /// creates it through the ref.
        /// </summary>
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
            => ProtoBuf.Extensible.GetExtensionObject( ref this.__pbn__extensionData, createIfMissing );
    }

    [ProtoBuf.ProtoContractAttribute]
    public partial class GetCurrentConfigurationResponse : object, ProtoBuf.IExtensible
    {
        private string _configuration;

        [ProtoBuf.ProtoMemberAttribute( 1 )]
        [System.ComponentModel.DefaultValueAttribute( "" )]
        public string Configuration
        {
            get => this._configuration;
            set => this._configuration = value;
        }
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
            => ProtoBuf.Extensible.GetExtensionObject( ref this.__pbn__extensionData, createIfMissing );
    }

    [ProtoBuf.ProtoContractAttribute]
    public partial class SendNewConfigurationRequest : object, ProtoBuf.IExtensible
    {
        private string _configuration;

        [ProtoBuf.ProtoMemberAttribute( 1 )]
        [System.ComponentModel.DefaultValueAttribute( "" )]
        public string Configuration
        {
            get => this._configuration;
            set => this._configuration = value;
        }
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
            => ProtoBuf.Extensible.GetExtensionObject( ref this.__pbn__extensionData, createIfMissing );
    }

    [ProtoBuf.ProtoContractAttribute]
    public partial class SendNewConfigurationResponse : object, ProtoBuf.IExtensible
    {
        private ConfigurationChangeResult _result;

        /// <summary>
        /// IsRequired makes the result always written, even when it is Failure, the enum's zero
        /// default, so a reader never has to infer a missing field.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute( 1, IsRequired = true )]
        public ConfigurationChangeResult Result
        {
            get => this._result;
            set => this._result = value;
        }
        private ProtoBuf.IExtension __pbn__extensionData;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject( bool createIfMissing )
            => ProtoBuf.Extensible.GetExtensionObject( ref this.__pbn__extensionData, createIfMissing );
    }
}
