using System;
using System.Reflection;
using FluentMigrator;
using FluentMigrator.Runner;
using FluentMigrator.Runner.Announcers;
using FluentMigrator.Runner.Initialization;
using FluentMigrator.Runner.Processors;
using FluentMigrator.Runner.Processors.SqlServer;
using elmeTia.Utilities.Log;
using elmeTia.Utilities.Scripts;


namespace elmeTia.Utilities.DatabaseUpdate.FluentMigrator
{
	/// <summary>
	/// Base for migration runners: subclasses choose which namespace of their own assembly holds
	/// the migrations to apply.
	/// </summary>
	public abstract class Cl_BaseMigrationRunner : I_MigratorRunner
	{
		public event EventHandler<Cl_ScriptEventArgs> BeforeExecutedMigration;
		public event EventHandler<Cl_ScriptEventArgs> AfterExecutedMigration;

		protected abstract string RootNamespace { get; }

		public Cl_BaseMigrationRunner()
		{
			MigrationOptions = new Cl_DefaultMigrationOptions();
		}


		/// <summary>
		/// Runs every pending migration found under RootNamespace in the subclass's assembly, using
		/// the SQL Server 2005 processor.
		/// </summary>
		public virtual void MigrateToLatestVersion(string vrpConnectionString)
		{
			Assembly lvrAssembly = GetType().Assembly;

			if (Progress != null)
			{
				Progress.Progress++;
				Progress.ChangeProgressText("Aktualizacja bazy danych szkieletu");
			}

			if (BeforeExecutedMigration != null)
			{
				BeforeExecutedMigration(this, new Cl_ScriptEventArgs("Aktualizacja bazy danych szkieletu"));
			}

			// Trimmed so blank announcer lines are skipped and nothing is logged when Logger is
			// null.
			var lvrAnnouncer = new TextWriterAnnouncer(s =>
			{
				if (Logger != null && !string.IsNullOrEmpty(s.Trim()))
				{
					Logger.Info("FluentMigrator: " + s.Trim());
				}
			});

			// MigrationOptions is passed as is, so a null set by a caller reaches the processor
			// factory.
			IMigrationProcessor lvrMigrationProcessor = new SqlServer2005ProcessorFactory().Create(vrpConnectionString, lvrAnnouncer, MigrationOptions);

			// NestedNamespaces also picks up migrations in child namespaces of RootNamespace.
			var lvrMigrationContext = new RunnerContext(lvrAnnouncer)
			{
				Namespace = RootNamespace,
				NestedNamespaces = true
			};

			var lvrMigrationRunner = new MigrationRunner(lvrAssembly, lvrMigrationContext, lvrMigrationProcessor);

			// Migration exceptions propagate, so AfterExecutedMigration is raised only on success.
			lvrMigrationRunner.MigrateUp(true);

			if (AfterExecutedMigration != null)
			{
				AfterExecutedMigration(this, new Cl_ScriptEventArgs("Aktualizacja bazy danych szkieletu"));
			}
		}

		public void MigrateToLatestVersion()
		{
			MigrateToLatestVersion(Cl_Connection.ConnectionString);
		}

		private class Cl_DefaultMigrationOptions : IMigrationProcessorOptions
		{

			public Cl_DefaultMigrationOptions()
			{
				// Command timeout for the processor, by default 100.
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
			public int Timeout
			{
				get;
				set;
			}

			#endregion
		}

		#region I_MigratorRunner Members

		#region Implementation of I_CountUpdaters
		
		/// <summary>
		/// This runner counts as a single updater for progress purposes.
		/// </summary>
		public int GetUpdatersCount()
		{
			return 1;
		}

		#endregion

		public I_Progress Progress { get; set; }

		public IMigrationProcessorOptions MigrationOptions { get; set; }

		public I_Logger Logger { get; set; }

		#endregion
	}
}
