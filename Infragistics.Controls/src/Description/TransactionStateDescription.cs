/*
 * Holds four string settings for a TransactionState description. Each setting is stored in a
 * private field and reported through MarkDirty with its property name whenever it is set. Each
 * property also carries a ClientName attribute with a camel-case form of its name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class TransactionStateDescription : Description
    {
        private string _idRef;
        private string _transactionType;
        private string _valueRef;
        private string _versionRef;
        /// <summary>
        /// Returns the same string the metadata class uses as the registration key for this type's
        /// constructor and metadata.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "TransactionState";
            }
        }
        public TransactionStateDescription()
        {
        }
        [ClientName("idRef")]
        public string IdRef
        {
            get
            {
                return _idRef;
            }
            set
            {
                // The field is assigned before MarkDirty runs, and the name passed is the C#
                // property name, not the ClientName value.
                _idRef = value;
                MarkDirty("IdRef");
            }
        }
        [ClientName("transactionType")]
        public string TransactionType
        {
            get
            {
                return _transactionType;
            }
            set
            {
                _transactionType = value;
                MarkDirty("TransactionType");
            }
        }
        [ClientName("valueRef")]
        public string ValueRef
        {
            get
            {
                return _valueRef;
            }
            set
            {
                _valueRef = value;
                MarkDirty("ValueRef");
            }
        }
        [ClientName("versionRef")]
        public string VersionRef
        {
            get
            {
                return _versionRef;
            }
            set
            {
                _versionRef = value;
                MarkDirty("VersionRef");
            }
        }
    }
}
