/*
 * Describes a data shape by primary key, property names, property types, a jagged array of data
 * intents and nested sub-schemas.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;

	[TSWidget(DontHide=true), DontHide]
	public interface IDataSourceSchema
	{
		string[] PrimaryKey{get;}
		string[] PropertyNames{get;}
		DataSourceSchemaPropertyType[] PropertyTypes{get;}
		string[][] PropertyDataIntents{get;}
		IDataSourceSchema[] SubSchemas{get;}
	}
}
