/*
 * Brings a SQL Server database up to the latest migration with FluentMigrator.
 * MigrateToLatestVersion advances the optional Progress and raises BeforeExecutedMigration. It
 * then builds a new service container for this one call, runs MigrateUp inside a scope and raises
 * AfterExecutedMigration. The container finds migrations and version-table metadata in the
 * concrete subclass's assembly, limited to the subclass's RootNamespace. Runner output passes
 * through an announcer to the optional Logger. MigrationOptions defaults to a 100-second timeout.
 */
using System;
using System.Reflection;
using FluentMigrator;
using FluentMigrator.Runner;
using FluentMigrator.Runner.Announcers;
using FluentMigrator.Runner.Initialization;
using FluentMigrator.Runner.Logging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using elmeTia.Utilities.Log;
using elmeTia.Utilities.Scripts;


namespace elmeTia.Utilities.DatabaseUpdate.FluentMigrator
{
	public abstract class Cl_BaseMigrationRunner : I_MigratorRunner
	{
		public event EventHandler<Cl_ScriptEventArgs> BeforeExecutedMigration;
		public event EventHandler<Cl_ScriptEventArgs> AfterExecutedMigration;

		protected abstract string RootNamespace { get; }

		public Cl_BaseMigrationRunner()
		{
			MigrationOptions = new Cl_DefaultMigrationOptions();
		}


		public virtual void MigrateToLatestVersion(string vrpConnectionString)
		{
			// GetType() gives the concrete subclass, so the scan covers that subclass's assembly,
			// which need not be this one.
			Assembly lvrAssembly = GetType().Assembly;

			if (Progress != null)
			{
				// Progress moves by one step per run, which matches GetUpdatersCount returning 1.
				Progress.Progress++;
				Progress.ChangeProgressText("Aktualizacja bazy danych szkieletu");
			}

			if (BeforeExecutedMigration != null)
			{
				BeforeExecutedMigration(this, new Cl_ScriptEventArgs("Aktualizacja bazy danych szkieletu"));
			}

			var lvrAnnouncer = new TextWriterAnnouncer(s =>
			{
				// Lines that are blank after trimming are dropped, and nothing is logged while
				// Logger is null.
				if (Logger != null && !string.IsNullOrEmpty(s.Trim()))
				{
					Logger.Info("FluentMigrator: " + s.Trim());
				}
			});

			// MigrationOptions is copied as is into the processor options, so a null set by a
			// caller throws when the runner is created.
			// NestedNamespaces also picks up migrations in child namespaces of RootNamespace.
			var lvrServices = new ServiceCollection()
				.AddFluentMigratorCore()
				.ConfigureRunner(rb => rb
					.AddSqlServer2005()
					.WithGlobalConnectionString(vrpConnectionString)
					.ConfigureGlobalProcessorOptions(o =>
					{
						o.PreviewOnly = MigrationOptions.PreviewOnly;
						o.ProviderSwitches = MigrationOptions.ProviderSwitches;
						// The timeout is read as seconds: the default of 100 becomes a 100-second
						// TimeSpan, and null is passed on as null.
						o.Timeout = MigrationOptions.Timeout.HasValue ? TimeSpan.FromSeconds(MigrationOptions.Timeout.Value) : (TimeSpan?)null;
					})
					.ScanIn(lvrAssembly).For.Migrations().For.VersionTableMetaData())
				.AddLogging(lb => lb.AddProvider(new Cl_AnnouncerLoggerProvider(lvrAnnouncer)))
				.Configure<TypeFilterOptions>(o =>
				{
					o.Namespace = RootNamespace;
					o.NestedNamespaces = true;
				})
				.BuildServiceProvider(false);

			using (var lvrScope = lvrServices.CreateScope())
			{
				// MigrateUp() is MigrateUp(true): automatic transaction management.
				lvrScope.ServiceProvider.GetRequiredService<IMigrationRunner>().MigrateUp();
			}

			// If MigrateUp throws, the exception propagates and this event is not raised.
			if (AfterExecutedMigration != null)
			{
				AfterExecutedMigration(this, new Cl_ScriptEventArgs("Aktualizacja bazy danych szkieletu"));
			}
		}

		public void MigrateToLatestVersion()
		{
			// Reads Cl_Connection.ConnectionString at the moment of the call.
			MigrateToLatestVersion(Cl_Connection.ConnectionString);
		}

		/// <summary>
		/// Hands the runner's log to the announcer above.
		/// </summary>
		private class Cl_AnnouncerLoggerProvider : ILoggerProvider
		{
			private readonly IAnnouncer vrcAnnouncer;

			public Cl_AnnouncerLoggerProvider(IAnnouncer vrpAnnouncer)
			{
				vrcAnnouncer = vrpAnnouncer;
			}

			/// <summary>
			/// The category name is ignored, so every category writes to the same announcer.
			/// </summary>
			public ILogger CreateLogger(string categoryName)
			{
				return new AnnouncerFluentMigratorLogger(vrcAnnouncer);
			}

			public void Dispose()
			{
			}
		}

		private class Cl_DefaultMigrationOptions : IMigrationProcessorOptions
		{

			public Cl_DefaultMigrationOptions()
			{
				// Read as seconds when the processor options are built.
				Timeout = 100;
			}
			#region IMigratorProcessorOptions Members

			public bool PreviewOnly
			{
				get;
				set;
			}
			public string ProviderSwitches
			{
				get;
				set;
			}
			public int? Timeout
			{
				get;
				set;
			}

			#endregion
		}

		#region I_MigratorRunner Members

		#region Implementation of I_CountUpdaters
		
		public int GetUpdatersCount()
		{
			// Reports one updater, because each MigrateToLatestVersion advances Progress once.
			return 1;
		}

		#endregion

		public I_Progress Progress { get; set; }

		public IMigrationProcessorOptions MigrationOptions { get; set; }

		public I_Logger Logger { get; set; }

		#endregion
	}
}
