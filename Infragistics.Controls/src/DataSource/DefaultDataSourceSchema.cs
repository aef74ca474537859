/*
 * Implements IDataSourceSchema as a holder for the arrays given to its constructor; each getter
 * returns the stored array itself, so changing an element through one reader changes it for every
 * reader.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [DontHide]
    public class DefaultDataSourceSchema : IDataSourceSchema
    {
        /// <summary>
        /// Returned as PropertyNames, just as _valueTypes is returned as PropertyTypes.
        /// </summary>
        private String[] _valueNames;
        private DataSourceSchemaPropertyType[] _valueTypes;
        private String[] _primaryKey;
        /// <summary>
        /// Jagged: each inner array of intents has its own length, and nothing here checks any of
        /// these arrays against the names for matching length.
        /// </summary>
        private String[][] _propertyDataIntents;
        /// <summary>
        /// Nested schemas, stored as given, null included.
        /// </summary>
        private IDataSourceSchema[] _subSchemas;

        public DefaultDataSourceSchema(String[] valueNames, DataSourceSchemaPropertyType[] valueTypes,
            String[] primaryKey, String[][] propertyDataIntents, IDataSourceSchema[] subSchemas)
        {
            this._valueNames = valueNames;
            this._valueTypes = valueTypes;
            this._primaryKey = primaryKey;
            this._propertyDataIntents = propertyDataIntents;
            this._subSchemas = subSchemas;
        }
        #region IDataSourceSchema Members

        public String[] PrimaryKey
        {
            get 
            {
                return this._primaryKey;
            }
        }

        public String[] PropertyNames
        {
            get 
            {
                return this._valueNames;
            }
        }

        public DataSourceSchemaPropertyType[] PropertyTypes
        {
            get 
            {
                return this._valueTypes;
            }
        }

        public String[][] PropertyDataIntents
        {
            get
            {
                return this._propertyDataIntents;
            }
        }


        public IDataSourceSchema[] SubSchemas
        {
            get 
            {
                return this._subSchemas;
            }
        }
        #endregion
    }
}
