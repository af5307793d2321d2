/*
 * Extension methods that add standard column groups to a FluentMigrator create-table expression.
 * Every column name starts with a table prefix that CorrectPrefix forces to end in an underscore.
 * Each method returns the option syntax of its last column, so a caller can keep chaining
 * WithColumn calls or refine that column.
 */
using System.Linq;
using FluentMigrator.Builders.Create.Table;

namespace elmeTia.Utilities.DatabaseUpdate.FluentMigrator
{
	public static class Cl_FluentMigratorExtensions
	{
		/// <summary>
		/// For example "ord" becomes "ord_" and "ord_" stays as it is. Last() throws on an empty
		/// string, and a null prefix throws ArgumentNullException.
		/// </summary>
		private static string CorrectPrefix(string vrpPrefix)
		{
			if (vrpPrefix.Last() != '_')
			{
				return vrpPrefix + "_";
			}

			return vrpPrefix;
		}

		public static ICreateTableColumnOptionOrWithColumnSyntax WithIdColumn(this ICreateTableWithColumnSyntax tableWithColumnSyntax, string vrpPrefix)
		{
			string lvrPrefix = CorrectPrefix(vrpPrefix);


			// With prefix "ord" this gives ord_id as a non-nullable int identity primary key.
			return tableWithColumnSyntax.WithColumn(lvrPrefix + "id")
				.AsInt32()
				.NotNullable()
				.PrimaryKey()
				.Identity()
				.WithColumnDescription("Identyfikator");
		}

		public static ICreateTableColumnOptionOrWithColumnSyntax WithUserInsertColumns(this ICreateTableWithColumnSyntax tableWithColumnSyntax, string vrpPrefix)
		{
			string lvrPrefix = CorrectPrefix(vrpPrefix);

			// All three insert-audit columns are NOT NULL, so every insert must supply
			// ord_us_idins, ord_usnameins and ord_dateins.
			return tableWithColumnSyntax.WithColumn(lvrPrefix + "us_idins")
				   .AsInt32()
				   .NotNullable()
				   .WithColumnDescription("Identyfikator użytkownika wstawiającego wiersz")
				   .WithColumn(lvrPrefix + "usnameins")
				   .AsString(100)
				   .NotNullable()
				   .WithColumnDescription("Nazwa użytkownika wstawiającego wiersz")
				   .WithColumn(lvrPrefix + "dateins")
				   .AsDateTime()
				   .NotNullable()
				   .WithColumnDescription("Data wstawienia wiersza");
		}

		public static ICreateTableColumnOptionOrWithColumnSyntax WithUserUpdateColumns(this ICreateTableWithColumnSyntax tableWithColumnSyntax, string vrpPrefix)
		{
			string lvrPrefix = CorrectPrefix(vrpPrefix);

			// The update-audit columns are nullable, so a row can be inserted before it has any
			// update data.
			return tableWithColumnSyntax.WithColumn(lvrPrefix + "us_idupd")
				   .AsInt32()
				   .Nullable()
				   .WithColumnDescription("Identyfikator użytkownika aktualizującego wiersz")
				   .WithColumn(lvrPrefix + "usnameupd")
				   .AsString(100)
				   .Nullable()
				   .WithColumnDescription("Nazwa użytkownika aktualizującego wiersz")
				   .WithColumn(lvrPrefix + "dateupd")
				   .AsDateTime()
				   .Nullable()
				   .WithColumnDescription("Data aktualizacji wiersza");
		}

		public static ICreateTableColumnOptionOrWithColumnSyntax WithTimestampColumn(this ICreateTableWithColumnSyntax tableWithColumnSyntax, string vrpPrefix)
		{
			string lvrPrefix = CorrectPrefix(vrpPrefix);

			// No nullability is set here, so the column gets FluentMigrator's default.
			return tableWithColumnSyntax.WithColumn(lvrPrefix + "timestamp")
				.AsDateTime()
				.WithColumnDescription("Data modyfikacji wiersza");
		}
	}
}
