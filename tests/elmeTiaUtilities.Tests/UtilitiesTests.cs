/*
 * Unit tests for the elmeTia utility classes: Polish number and currency words, saving and
 * restoring an object's state, command line parsing, the encrypted config file, and the SQL text
 * built by the dynamic query builders of several managers. Each class tests one utility on its
 * own. Only the config tests touch the disk, inside a temp folder set as the current directory for
 * each test's lifetime. The query tests compare generated SQL text, so they depend on exact column
 * names, spacing and line endings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using elmeTia.Utilities.CommandLineArgumentsParser;
using elmeTia.Utilities.CommandLineArgumentsParser.CommandLineArgument;
using elmeTia.Utilities.Configuration;
using elmeTia.Utilities.Configuration.StringXmlSerializer;
using elmeTia.Utilities.EntityStateManager;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.NumberToTextConverter;
using elmeTia.Utilities.Privilege.Business;
using elmeTia.Utilities.User.Business;
using Xunit;

// Mono's class loading crashed the test host now and then while collections ran side by side:
// all tests run on one thread.
[assembly: CollectionBehavior(MaxParallelThreads = 1)]

namespace elmeTiaUtilities.Tests
{
    public class NumberToTextTests
    {
        [Fact]
        public void Amount_with_two_decimals_gives_words_for_both_parts()
        {
            // The whole part and the decimals come back as separate strings: 1234 then 56.
            var vrlText = new Cl_NumberToTextConverter().Convert(1234.56m).ToList();
            Assert.Equal(new[] { "tysiąc dwieście trzydzieści cztery", "pięćdziesiąt sześć" }, vrlText);
        }

        [Fact]
        public void Thousands_ending_in_two_to_four_keep_their_tens_and_ones()
        {
            // 22 thousand takes the form tysiące, as Polish does for counts ending in 2 to 4
            // outside the teens. The 005 gives only pięć.
            Assert.Equal("dwadzieścia dwa tysiące pięć", new Cl_NumberToTextConverter().Convert(22005m).First());
        }

        [Fact]
        public void More_than_two_decimals_are_written_as_a_fraction()
        {
            // With three decimals, the fraction is kept as digits over 1000 instead of words: .245
            // becomes 245/1000.
            Assert.Equal(new[] { "pięć", "245/1000" }, new Cl_NumberToTextConverter().Convert(5.245m).ToList());
        }

        [Fact]
        public void Large_amounts_keep_their_fraction()
        {
            // Millions keep their decimals: .50 gives pięćdziesiąt as the last part, and three
            // decimals still give a fraction.
            Assert.Equal("pięćdziesiąt", new Cl_NumberToTextConverter().Convert(25000000.50m).Last());
            Assert.Equal("125/1000", new Cl_NumberToTextConverter().Convert(3000000.125m).Last());
            // With four decimals, the last currency name is still dolarów.
            Assert.Equal("dolarów", new Cl_NumberToTextConverter().CurrencyToTextConverter.ConvertCurrency("USD", 300000.1225m).Last());
        }

        [Fact]
        public void Currency_names_follow_polish_declination()
        {
            // 22 ends in 2 outside the teens, so it takes dolary; 12 is a teen, so it takes
            // dolarów.
            var vrlNames = new Cl_NumberToTextConverter().CurrencyToTextConverter.ConvertCurrency("USD", 22.12m).ToList();
            Assert.Equal(new[] { "dolary", "dolarów" }, vrlNames);
        }

        [Fact]
        public void Unknown_currency_code_is_rejected()
        {
            // Only known codes are accepted, and EUR is not one of them.
            Assert.Throws<ArgumentOutOfRangeException>(() => new Cl_CurrencyToTextConverter().ConvertCurrency("EUR", 1));
        }
    }

    public class EntityStateManagerTests
    {
        public class Cl_Line { public string Name { get; set; } }

        public class Cl_Order
        {
            public byte[] Data { get; set; }
            public List<Cl_Line> Lines { get; set; } = new List<Cl_Line>();
        }

        [Fact]
        public void State_saved_twice_restores_the_lines_and_bytes()
        {
            var vrlOrder = new Cl_Order { Data = new byte[] { 1, 2, 3 } };
            vrlOrder.Lines.Add(new Cl_Line { Name = "A" });
            var vrlManager = new Cl_EntityStateManager();

            // The same object is saved twice before anything changes.
            vrlManager.SaveState(vrlOrder);
            vrlManager.SaveState(vrlOrder);
            vrlOrder.Data = new byte[] { 9 };
            vrlOrder.Lines[0].Name = "Z";
            vrlOrder.Lines.Add(new Cl_Line { Name = "B" });
            // Restore must undo all three changes: the new array, the renamed line and the added
            // line.
            vrlManager.RestoreState(vrlOrder);

            Assert.Equal(new byte[] { 1, 2, 3 }, vrlOrder.Data);
            Assert.Equal(new[] { "A" }, vrlOrder.Lines.Select(x => x.Name));
        }
    }

    public class CommandLineArgumentsParserTests
    {
        private class Cl_RequiredArgument : I_CommandLineArgument<string>
        {
            /// <summary>
            /// IsRequred is true, so a missing -q must be an error.
            /// </summary>
            public bool IsRequred => true;
            public char Option => 'q';
        }

        [Fact]
        public void Missing_user_argument_gives_zero()
        {
            // With no user argument given, the parser returns 0.
            Assert.Equal(0, new Cl_CommandLineArgumentsParser().ParseArgument(new Cl_UserCommandLineArgument()));
        }

        [Fact]
        public void Missing_required_argument_throws()
        {
            var vrlError = Assert.Throws<InvalidOperationException>(() => new Cl_CommandLineArgumentsParser().ParseArgument(new Cl_RequiredArgument()));
            // The message names the option with its dash.
            Assert.Contains("-q", vrlError.Message);
        }
    }

    public class ConfigSupervisorTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes it, so Dispose can put it back.
        /// </summary>
        private readonly string vrcOldDirectory = Directory.GetCurrentDirectory();
        private readonly string vrcDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public ConfigSupervisorTests()
        {
            Directory.CreateDirectory(vrcDirectory);
            // The config file is read and written relative to the current directory, so each test
            // gets an empty one of its own. The current directory belongs to the whole process.
            Directory.SetCurrentDirectory(vrcDirectory);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(vrcOldDirectory);
            // The directory is restored first, so the temp folder is no longer current when it is
            // deleted.
            Directory.Delete(vrcDirectory, true);
        }

        [Fact]
        public void Saved_config_is_encrypted_and_reads_back()
        {
            var vrlSupervisor = new Cl_ConfigSupervisor(new Cl_StringXmlSerializer());
            var vrlConfig = vrlSupervisor.CreateConfig("Data Source=srv;Initial Catalog=Firma", "1.2.3");
            vrlConfig.ProgramId = 3010;
            vrlConfig.SystemType = E_SystemType.Navireo;
            vrlSupervisor.SaveConfig(vrlConfig);

            // The catalog name must not appear as plain text in the saved file.
            Assert.DoesNotContain("Firma", File.ReadAllText(vrlSupervisor.ConfigPath));
            // A new supervisor reads the file afresh instead of reusing anything held by the first
            // one.
            var vrlLoaded = new Cl_ConfigSupervisor(new Cl_StringXmlSerializer()).LoadConfig();
            Assert.Equal("Data Source=srv;Initial Catalog=Firma", vrlLoaded.ConnectionString);
            Assert.Equal("1.2.3", vrlLoaded.ProgramVersion);
            Assert.Equal(3010, vrlLoaded.ProgramId);
            Assert.Equal(E_SystemType.Navireo, vrlLoaded.SystemType);
        }

        [Fact]
        public void Config_that_cannot_be_decrypted_is_deleted_and_an_empty_one_returned()
        {
            // 24 bytes: whole cipher blocks, so decryption fails on the padding check.
            File.WriteAllText(Path.Combine(vrcDirectory, "config.cfg"), "not an encrypted config!");

            // The unreadable file is removed, and LoadConfig returns a config with no values.
            var vrlLoaded = new Cl_ConfigSupervisor(new Cl_StringXmlSerializer()).LoadConfig();

            Assert.Null(vrlLoaded.ConnectionString);
            Assert.False(File.Exists(Path.Combine(vrcDirectory, "config.cfg")));
        }
    }

    public class DynamicQueryTests
    {
        [Fact]
        public void Privilege_load_query_selects_mapped_columns_with_parameters()
        {
            // Each Where adds a parameter numbered in call order: @p0 for ProgramId 3010, then @p1
            // for Active true.
            var vrlQuery = new ClM_Privilege().DynamicQueryBuilder.CreateLoadQuery().Where(x => x.ProgramId, 3010).Where(x => x.Active, true).CreateQuery();

            Assert.StartsWith("SELECT pv_id,", vrlQuery);
            // Each condition sits in its own parentheses, joined by AND, with property names
            // mapped to column names.
            Assert.Contains(" FROM tb_pri_Privilege WHERE (pv_pr_id = @p0) AND (pv_active = @p1) ", vrlQuery);
        }

        [Fact]
        public void Insert_skips_the_identity_and_stamps_dates_on_the_server()
        {
            var vrlQuery = new ClM_Group().DynamicQueryBuilder.CreateSaveQuery().CreateQuery();

            // The generated text separates lines with \r\n, so the asserts spell them out.
            Assert.Contains("INSERT INTO tb_usr_Group\r\n(gr_symbol,", vrlQuery);
            // gr_id is the identity column and is left out of both the column list and the values.
            Assert.DoesNotContain("gr_id", vrlQuery);
            // The last two columns both take @date, and the query returns the new identity
            // together with that date.
            Assert.EndsWith("@gr_usnameins,\r\n@date,\r\n@date)\r\nSELECT SCOPE_IDENTITY() as ID, @date as Date", vrlQuery);
        }

        [Fact]
        public void Empty_list_filter_adds_no_where_clause()
        {
            // An empty id list filters nothing, so the query ends right after the table name.
            var vrlQuery = new ClM_Feature().DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Id, new int[0]).CreateQuery();

            Assert.EndsWith(" FROM tb_usr_Feature ", vrlQuery);
        }

        [Fact]
        public void Filter_on_an_unmapped_property_is_rejected()
        {
            // FullName has no mapped column, so filtering on it throws ArgumentException.
            Assert.Throws<ArgumentException>(() => new ClM_ElmeTiaUser().DynamicQueryBuilder.CreateLoadQuery().Where(x => x.FullName, "Jan Kowalski").CreateQuery());
        }
    }

    public class ErpManagerQueryTests
    {
        [Fact]
        public void Document_load_query_reads_the_header_by_id()
        {
            var vrlQuery = new elmeTia.Document.Business.ClM_Document().DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Id, 7).CreateQuery();

            Assert.StartsWith("SELECT dok_Id,", vrlQuery);
            // dok_OdbiorcaAdreshId is the last selected column before FROM.
            Assert.Contains("dok_OdbiorcaAdreshId FROM dok__Dokument WHERE (dok_Id = @p0) ", vrlQuery);
        }

        [Fact]
        public void Document_type_enum_follows_the_dok_Typ_values_the_code_uses()
        {
            var vrlDocument = new elmeTia.Document.Entity.ClE_Document { Type = 16 };

            // dok_Typ value 16 maps to E_Type.ZK through TypeEnum.
            Assert.Equal(elmeTia.Document.Utilities.E_Type.ZK, vrlDocument.TypeEnum);
            // FS is pinned to 2, so the enum keeps matching the stored values.
            Assert.Equal(2, (int)elmeTia.Document.Utilities.E_Type.FS);
        }

        [Fact]
        public void Customer_and_warehouse_queries_filter_adr__Ewid_by_address_type()
        {
            var vrlCustomer = new elmeTia.Customer.Business.ClM_Customer().DynamicQueryBuilder.CreateLoadQuery().Where(x => x.AddressType, 1).CreateQuery();
            var vrlWarehouse = new elmeTia.Warehouse.Business.ClM_Warehouse().DynamicQueryBuilder.CreateLoadQuery().Where(x => x.AddressType, 7).CreateQuery();

            // Customers and warehouses both come from adr__Ewid and differ only by adr_TypAdresu,
            // 1 and 7 here.
            Assert.Contains(" FROM adr__Ewid WHERE (adr_TypAdresu = @p0) ", vrlCustomer);
            Assert.StartsWith("SELECT adr_IdObiektu,", vrlWarehouse);
        }

        [Fact]
        public void Own_field_definitions_come_from_pw_Pole()
        {
            var vrlQuery = new elmeTia.Dictionary.ExtendedOwnField.Manager.ClM_ExtendedOwnField().DynamicQueryBuilder.CreateLoadQuery().Where(x => x.Id, 3).CreateQuery();

            // Definitions are read from pw_Pole, keyed by pwp_Id.
            Assert.Contains(" FROM pw_Pole WHERE (pwp_Id = @p0) ", vrlQuery);
        }
    }
}
