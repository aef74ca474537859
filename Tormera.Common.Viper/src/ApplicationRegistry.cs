using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using NHibernate;
using NHibernate.Cfg;
using Tormera.Common.Data;
using Tormera.Common.Gui;
using Tormera.Common.Help;
using Tormera.Common.Licensing;
using Tormera.Common.Services;
using Tormera.Common.Viper.Properties;
using Tormera.Core;
using DorriVia;
using StructureMap;

namespace Tormera.Common.Viper
{
	public class ApplicationRegistry : Registry
	{
		public ApplicationRegistry()
		{
			CreateApplicationFolderLookup();
			CreateSessionFactoryLookup();

			CreateDataPersistenceLookup();
			CreateProductBrandingLookup();
			CreateLicenseManagerLookup();
			CreateApplicationPropertyServiceInitializerLookup();
			CreateApplicationHelpLookup();
		}

		#region Private Methods

		private void CreateProductBrandingLookup()
		{
			For<IProductBranding>().ContainerScoped().Use(new ProductBranding(Resources.ProductName, Resources.ProductIcon));
		}
		
		private void CreateApplicationPropertyServiceInitializerLookup()
		{
			For<IPropertyInitializer>().Add<ViperDefaultPropertyInitializer>();
		}

		private void CreateApplicationHelpLookup()
		{
			// get current culture info
			string culturePath = "..\\Help\\" + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName + "\\Viper.chm";
			string helpFile = File.Exists(culturePath) ? culturePath : "..\\Help\\Viper.chm";
			For<IApplicationHelp>().ContainerScoped().Use<ApplicationHelp>().Ctor<string>("defaultFile").Is(helpFile).Ctor<string>("defaultTopicId").Is("1");
		}
        
        private void CreateLicenseManagerLookup()
        {
        	For<ILicenseManager>().ContainerScoped().Add<LicenseManager>().
        		Ctor<string>("productPartNumber").Is("Viper").
        		Ctor<string>("defaultLicense").Is(Resources.DefaultLicense).
        		Named("Viper");

        	For<ILicenseManager>().Use("Viper");
        }

		private void CreateApplicationFolderLookup()
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();

			string keyFormat = string.Format(CultureInfo.InvariantCulture, "Software\\{0}\\{1}\\V{2}",
				executingAssembly.GetCompanyString(), executingAssembly.GetProductString(),
					executingAssembly.GetProductVersion(3));

			For<FolderLookupBase>().ContainerScoped().Add<MachineRegistryFolderLookup>(
				new MachineRegistryFolderLookup(StandardFolder.ApplicationData, keyFormat,
					"ApplicationDataPath")).Named(StandardFolder.ApplicationData.ToString());
		}

		private void CreateSessionFactoryLookup()
		{
			// As the application configuration change, the Settings data must recreated
			// In continued effort to refactor out the needed for this registry's FolderLookupBase.
			// we are going to get instance as a lambda expression to defer initialization til NHibernate is called
			For<ISessionFactory>().Singleton().Use(() => GetApplicationSessionFactory());

			// As we can't logically make an asymmetrical implementation to Use(Lamdba) and Named(String), we are defaulting this version
			For<ISessionFactory>().MissingNamedInstanceIs.TheDefault();
		}

		private void CreateDataPersistenceLookup()
		{
			For<IDataPersistence>().ContainerScoped().Use<DataPersistence>();
			For<IDataPersistence>().MissingNamedInstanceIs.TheDefault();
		}

		private static ISessionFactory GetApplicationSessionFactory()
		{
			bool createDatabaseSchema = false;
			List<Assembly> applicationAssemblies = ObjectFactory.GetNamedInstance<List<Assembly>>("Application");
			var folderLookup = ObjectFactory.GetNamedInstance<FolderLookupBase>(StandardFolder.ApplicationData.ToString());
			// application data path can be null add don't include the physical folder as a database root
			// but it is still use to relativize a path.
			var path = new RelativePath(folderLookup);
			var databasePath = path.GetAbsolutePath(".\\Settings.db");

			using (ProductMutex mutex = ProductMutexHelper.GetProductMutex("Common"))
			{
				if (!mutex.WaitOne(TimeSpan.FromMinutes(2d), false))
				{
					throw new InvalidOperationException("System mutex took too long to acquire.");
				}

                try 
				{
					if(!File.Exists(databasePath))
					{
						createDatabaseSchema = true;
						// create the parent directory since the database file will be created
						new PathUtility().IfNecessaryCreateDirectoryFromFilename(databasePath);
					}

					return NHibernateHelper.GetFluentlyConfiguredSessionFactory(applicationAssemblies, createDatabaseSchema, databasePath, null);
				}
				finally
				{
					mutex.ReleaseMutex();
				}
			}
		}
		#endregion Private Methods
	}

	class ViperDefaultPropertyInitializer : IPropertyInitializer
	{
		public ViperDefaultPropertyInitializer(IEnumerable<IDataMigration> migrationDetails)
		{
			_currentDataSchemaVersion = migrationDetails.Select(s => s.StepNumber).DefaultIfEmpty(0).Max();
		}
		private readonly int _currentDataSchemaVersion;

		public void InitializePropertiesIn(IPropertyService container)
		{
			container.SetDefaultValue("Tormera.Scheduler.Data.Source",  @".\Configuration\ScheduledTasks.mdb");
			container.SetDefaultValue("SchemaVersion.Data", _currentDataSchemaVersion);
		}
	}
}
